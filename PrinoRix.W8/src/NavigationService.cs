/*
 * Maps a view-model type to a page type and navigates the current window's root Frame there with a
 * parameter. Navigate checks the ViewModelRouting dictionary first, falls back to name-based
 * lookup in the given assembly, and throws if neither is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PrinoRix.Portable;

namespace PrinoRix.W8
{
    public class NavigationService : INavigationService
    {
        private IDictionary<Type, Type> _viewModelRouting;
        public Assembly _assembly;

        public NavigationService(Assembly assembly = null)
        {
            _assembly = assembly;
        }

        private static Windows.UI.Xaml.Controls.Frame RootFrame
        {
            // The "as" cast yields null when the window content isn't a Frame, so every member
            // using RootFrame would then throw.
            get { return Windows.UI.Xaml.Window.Current.Content as Windows.UI.Xaml.Controls.Frame; }
        }

        public bool CanGoBack
        {
            get { return RootFrame.CanGoBack; }
        }

        public void GoBack()
        {
            RootFrame.GoBack();
        }

        public void Navigate<TDestinationViewModel>(object parameter)
        {
            Type destinationViewType = null;

            if (ViewModelRouting != null && ViewModelRouting.ContainsKey(typeof(TDestinationViewModel)))
                destinationViewType = ViewModelRouting[typeof(TDestinationViewModel)];
            else if (_assembly != null)
                destinationViewType = ResolveView(typeof(TDestinationViewModel));
            else throw new ArgumentException("Either specify the ViewModelRouting or pass your Assembly for automatic view resolving.");

            RootFrame.Navigate(destinationViewType, parameter);
        }

        public Type ResolveView(Type viewModelType)
        {
            var VMTypeName = viewModelType.Name;
            // For example, "OrderViewModel" splits to "Order"; the first non-empty piece is kept,
            // so "ViewModelList" gives "List".
            var pageName = VMTypeName.Split(new[] { "ViewModel" }, StringSplitOptions.RemoveEmptyEntries).First();

            // Single throws unless exactly one exported type has that name.
            return _assembly.ExportedTypes.Single(t => t.Name == pageName);
        }

        public IDictionary<Type, Type> ViewModelRouting
        {
            get { return _viewModelRouting; }
            set { _viewModelRouting = value; }
        }
    }
}
