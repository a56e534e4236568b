// Stand-in for the Windows Phone 8 app model (System.Windows.Controls, System.Windows.Navigation):
// a frame that shows a page for each address, and the navigation context read from that address.
using System.Collections.Generic;
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public class Frame
    {
        private readonly Stack<Page> _backStack = new Stack<Page>();

        public object Content { get; private set; }

        public Uri Source { get; private set; }

        public bool CanGoBack
        {
            get { return _backStack.Count > 0; }
        }

        public void GoBack()
        {
            Page page = _backStack.Pop();
            Content = page;
            Source = page.Source;
        }

        public bool Navigate(Uri source)
        {
            if (Content != null)
                _backStack.Push((Page)Content);
            Content = new Page(source);
            Source = source;
            return true;
        }
    }

    public class Page
    {
        public Page(Uri source)
        {
            Source = source;
            NavigationContext = new NavigationContext(source);
        }

        internal Uri Source { get; private set; }

        public NavigationContext NavigationContext { get; private set; }
    }
}

namespace System.Windows.Navigation
{
    public sealed class NavigationContext
    {
        /// <summary>
        /// Splits the address's query at '&' into key=value pairs; a '#' ends the query.
        /// </summary>
        public NavigationContext(Uri source)
        {
            QueryString = new Dictionary<string, string>();
            string address = source.OriginalString.Split('#')[0];
            int start = address.IndexOf('?');
            if (start < 0) return;

            foreach (string pair in address.Substring(start + 1).Split('&'))
            {
                string[] keyValue = pair.Split(new[] { '=' }, 2);
                QueryString[Uri.UnescapeDataString(keyValue[0])] = keyValue.Length > 1 ? Uri.UnescapeDataString(keyValue[1]) : string.Empty;
            }
        }

        public IDictionary<string, string> QueryString { get; private set; }
    }
}
