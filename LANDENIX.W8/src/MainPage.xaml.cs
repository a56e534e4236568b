using System;
using PrinoRix.Portable;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace LANDENIX.W8
{
    public sealed partial class MainPage : Page
    {
        private bool _contentLoaded;

        public MainPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Loads the page's XAML, which gives it its view model as DataContext.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;
            Application.LoadComponent(this, new Uri("ms-appx:///MainPage.xaml"));
        }

        /// <summary>
        /// Hands the navigation parameter to the page's view model.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            ((ViewModelBase)DataContext).LoadData(e.Parameter);
        }
    }
}
