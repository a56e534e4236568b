// Stand-in for the Windows Runtime (Windows.UI.Xaml): the application's start and lifecycle, its
// window, and the XAML reader, which builds only a page's DataContext. No renderer, no bindings.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;

namespace Windows.UI.Xaml
{
    public delegate void ApplicationInitializationCallback(ApplicationInitializationCallbackParams p);

    public class ApplicationInitializationCallbackParams
    {
    }

    public class Application
    {
        public static Application Current { get; private set; }

        public DebugSettings DebugSettings { get; } = new DebugSettings();

        public event EventHandler<SuspendingEventArgs> Suspending;

        public event EventHandler<UnhandledExceptionEventArgs> UnhandledException;

        public Application()
        {
            Current = this;
        }

        protected virtual void OnLaunched(LaunchActivatedEventArgs args)
        {
        }

        /// <summary>
        /// Launches the app as Windows does, then suspends it as when the user leaves the app.
        /// </summary>
        public static void Start(ApplicationInitializationCallback callback)
        {
            Window.Current = new Window();
            callback(new ApplicationInitializationCallbackParams());
            Application app = Current;
            try
            {
                app.OnLaunched(new LaunchActivatedEventArgs(string.Join(" ", Environment.GetCommandLineArgs().Skip(1))));
            }
            catch (Exception e)
            {
                if (app.UnhandledException != null)
                    app.UnhandledException(app, new UnhandledExceptionEventArgs(e));
                throw;
            }
            if (app.Suspending != null)
                app.Suspending(app, new SuspendingEventArgs());
        }

        /// <summary>
        /// Reads the XAML file that the address names from the program's folder and sets the
        /// page's DataContext to the element inside Page.DataContext.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string path = Path.Combine(AppContext.BaseDirectory, resourceLocator.AbsolutePath.TrimStart('/'));
            XElement dataContext = XDocument.Load(path).Root.Elements().FirstOrDefault(e => e.Name.LocalName == "Page.DataContext");
            if (dataContext == null) return;

            XElement element = dataContext.Elements().First();
            string fullName = element.Name.NamespaceName.Substring("using:".Length) + "." + element.Name.LocalName;
            ((UserControl)component).DataContext = ((IXamlMetadataProvider)Current).GetXamlType(fullName).ActivateInstance();
        }
    }

    public class UnhandledExceptionEventArgs : EventArgs
    {
        public UnhandledExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    public class DebugSettings
    {
        public bool EnableFrameRateCounter { get; set; }

        // Nothing raises it: there is no binding engine.
        public event EventHandler<BindingFailedEventArgs> BindingFailed;
    }

    public class BindingFailedEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public sealed class Window
    {
        public static Window Current { get; internal set; }

        public object Content { get; set; }

        /// <summary>
        /// Names the page that the window's frame shows.
        /// </summary>
        public void Activate()
        {
            Frame frame = Content as Frame;
            object page = frame == null ? null : frame.Content;
            Console.WriteLine("Window activated: " + (page == null ? "" : page.GetType().FullName));
        }
    }
}
