// Stand-in for the Windows Runtime (Windows.UI.Xaml.Controls, Windows.UI.Xaml.Navigation): pages
// and a frame that creates them through the running app's XAML type information.
using System;
using System.Collections.Generic;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Navigation;

namespace Windows.UI.Xaml.Controls
{
    public class UserControl
    {
        public object DataContext { get; set; }
    }

    public class Page : UserControl
    {
        protected internal virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }

    public class Frame
    {
        private readonly Stack<Page> _backStack = new Stack<Page>();

        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        public object Content { get; private set; }

        public string Language { get; set; }

        public bool CanGoBack
        {
            get { return _backStack.Count > 0; }
        }

        public void GoBack()
        {
            Content = _backStack.Pop();
        }

        /// <summary>
        /// Creates the page through the app's IXamlMetadataProvider and shows it; raises
        /// NavigationFailed when the app's type information gives no page of that type.
        /// </summary>
        public bool Navigate(Type sourcePageType, object parameter)
        {
            IXamlType xamlType = ((IXamlMetadataProvider)Application.Current).GetXamlType(sourcePageType);
            Page page = xamlType == null ? null : xamlType.ActivateInstance() as Page;
            if (page == null)
            {
                if (NavigationFailed != null)
                    NavigationFailed(this, new NavigationFailedEventArgs(sourcePageType));
                return false;
            }

            if (Content != null)
                _backStack.Push((Page)Content);
            Content = page;
            page.OnNavigatedTo(new NavigationEventArgs(parameter));
            return true;
        }
    }
}

namespace Windows.UI.Xaml.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(object parameter)
        {
            Parameter = parameter;
        }

        public object Parameter { get; private set; }
    }

    public class NavigationFailedEventArgs : EventArgs
    {
        public NavigationFailedEventArgs(Type sourcePageType)
        {
            SourcePageType = sourcePageType;
        }

        public Type SourcePageType { get; private set; }
    }
}
