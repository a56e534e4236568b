using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using PrinoRix.Portable;
using Newtonsoft.Json;

namespace PrinoRix.WP8
{
    /// <summary>
    /// Platform specific navigation and view decoupling using MVVM.
    /// Implements the main Portable.INavigationService
    /// </summary>
    public class NavigationService : INavigationService
    {
        private IDictionary<Type, string> _viewModelRouting;
        public Assembly _assembly;

        public NavigationService(Assembly assembly = null)
        {
            _assembly = assembly;
        }

        #region INavigationService Implementation

        /// <summary>
        /// Checks if the current platform can go back to the previous view
        /// </summary>
        public bool CanGoBack
        {
            get
            {
                return RootFrame.CanGoBack;
            }
        }

        /// <summary>
        /// Navigates to the previous view
        /// </summary>
        public void GoBack()
        {
            RootFrame.GoBack();
        }

        /// <summary>
        /// Dictionary containing all the ViewModels and the corresponding views
        /// </summary>
        public IDictionary<Type, string> ViewModelRouting
        {
            get { return _viewModelRouting; }
            set { _viewModelRouting = value; }
        }

        /// <summary>
        /// Navigates to the specified ViewModel's View with an optional parameter passed to the new ViewModel
        /// </summary>
        /// <typeparam name="TDestinationViewModel">ViewModel to navigate to</typeparam>
        /// <param name="parameter">Parameter to be sent to the new ViewModel</param>
        public void Navigate<TDestinationViewModel>(object parameter)
        {
            String queryString = string.Empty;

            if (parameter != null)
            {
                // The JSON is escaped so that characters such as '&', '#', '=' or '%' in the
                // serialized text cannot split or cut the query string.
                queryString = "?param=" + Uri.EscapeDataString(JsonConvert.SerializeObject(parameter));
            }
            
            String viewName = null;
            // An entry in ViewModelRouting takes precedence over the naming convention; the
            // convention is used only when no entry matches and an assembly was given.
            if (ViewModelRouting != null && ViewModelRouting.ContainsKey(typeof(TDestinationViewModel)))
                viewName = ViewModelRouting[typeof(TDestinationViewModel)];
            else if(_assembly != null)
                viewName = ResolveView(typeof(TDestinationViewModel));
            else
                throw new ArgumentException("Either specify the ViewModelRouting or pass your Assembly for automatic view resolving.");

            //Do the physical navigation.
            RootFrame.Navigate(new Uri("/" + viewName + queryString, UriKind.Relative));
        }

        /// <summary>
        /// Figures out the path of the appropriate view for the viewmodel by naming convention
        /// </summary>
        /// <param name="viewModelType">The ViewModel class type, for which to figure out it's View</param>
        public string ResolveView(Type viewModelType)
        {
            var name = viewModelType.Name;
            // Removes every occurrence of "ViewModel" and keeps the text before the first one, so
            // "DetailsViewModel" yields "Details" and "ViewModelDetails" also yields "Details". A
            // name made only of "ViewModel" leaves no entries and First throws.
            var viewMainName = name.Split(new[] { "ViewModel" }, StringSplitOptions.RemoveEmptyEntries).First();

            var viewName = "Views/" + viewMainName + ".xaml";
            return viewName;
        }

        #endregion

        /// <summary>
        /// The Frame this NavigationService navigates in
        /// </summary>
        private Frame RootFrame
        {
            // Null when the root visual is not a Frame or is not yet set, so navigation before
            // startup finishes throws.
            get { return Application.Current.RootVisual as Frame; }
        }

        /// <summary>
        /// Decodes the json string sent as a parameter in the querystring, to the related strong typed object
        /// </summary>
        /// <param name="context">The current NavigationContext</param>
        public static TJson DecodeNavigationParameter<TJson>(NavigationContext context)
        {
            // A missing key throws, while a present but blank value gives default(TJson), so
            // callers can tell "no parameter sent" apart from "empty parameter".
            if (context.QueryString.ContainsKey("param"))
            {
                string jsonString = context.QueryString["param"];
                return !string.IsNullOrWhiteSpace(jsonString) ? JsonConvert.DeserializeObject<TJson>(jsonString) : default(TJson);
            }

            throw new KeyNotFoundException();
        }
    }
}
