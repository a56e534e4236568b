/*
 * Starts the app and shows its first page. The constructor runs the generated setup, subscribes to
 * suspension and stores a NavigationService, built from this assembly, in a static property of
 * ViewModelBase. OnLaunched reuses or creates the window's root Frame, navigates to MainPage only
 * when the frame is empty, then activates the window.
 */
using System;
using System.Reflection;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

using Windows.Globalization;


namespace LANDENIX.W8
{
    public sealed partial class App : Application
    {
        public App()
        {
            this.InitializeComponent();
            this.Suspending += OnSuspending;
            // Set here so it is in place before OnLaunched performs the first navigation.
            PrinoRix.Portable.ViewModelBase.NavigationService = new PrinoRix.W8.NavigationService(GetType().GetTypeInfo().Assembly);
        }

        protected override void OnLaunched(LaunchActivatedEventArgs e)
        {
            if (System.Diagnostics.Debugger.IsAttached)
            {
                this.DebugSettings.EnableFrameRateCounter = true;
            }

            Frame rootFrame = Window.Current.Content as Frame;
            if (rootFrame == null)
            {
                rootFrame = new Frame();
                // Uses the first of the app's preferred languages.
                rootFrame.Language = ApplicationLanguages.Languages[0];

                rootFrame.NavigationFailed += OnNavigationFailed;
                Window.Current.Content = rootFrame;
            }

            // A frame that already has content keeps its page rather than navigating again.
            if (rootFrame.Content == null)
            {
                rootFrame.Navigate(typeof(MainPage), e.Arguments);
            }
            Window.Current.Activate();
        }

        void OnNavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            throw new Exception("Failed to load Page " + e.SourcePageType.FullName);
        }


        void OnSuspending(object sender, SuspendingEventArgs e)
        {
            // The deferral is completed at once because no state is saved.
            var deferral = e.SuspendingOperation.GetDeferral();

            deferral.Complete();
        }

    }
}
