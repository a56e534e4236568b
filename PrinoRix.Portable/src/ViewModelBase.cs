using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace PrinoRix.Portable
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Provides the ability to navigates back
        /// </summary>
        public DelegateCommand GoBackCommand { get; set; }

        /// <summary>
        /// Gets the loading data into the viewmodel
        /// </summary>
        /// <param name="parameter"></param>
        public abstract void LoadData(object parameter);

        /// <summary>
        /// Gets the navigation infrastructure which provides the
        /// ability to navigates page
        /// </summary>
        public static INavigationService NavigationService { get; set; }

        /// <summary>
        /// Constructs a viewmodel with navigation capabilities
        /// </summary>
        /// <param name="navigationService"></param>
        public ViewModelBase(INavigationService navigationService)
        {
            // The service is static, so this assignment replaces it for every view model, not just
            // this one.
            NavigationService = navigationService;

            GoBackCommand = new DelegateCommand(() => { NavigationService.GoBack(); }, 
                                                () => { return NavigationService.CanGoBack; });
        }

        /// <summary>
        /// Constructs a viewmodel
        /// </summary>
        public ViewModelBase()
        {

            // The lambdas read the static service when they run, so it must be set before the
            // command is used or queried.
            GoBackCommand = new DelegateCommand(() => { NavigationService.GoBack(); }, 
                                                () => { return NavigationService.CanGoBack; });
        }

        #region PropertyChanged Variations
        /// <summary>
        /// Provides a list of the event handlers that are subscribed 
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Tells the event handlers to notify the ui that the property has changed
        /// </summary>
        /// <param name="propertyName"></param>
        public void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local means the null check and the call see the same
            // handlers.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler == null) return;
            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gets the name of the property as string. This allows
        /// the property name to be refactor safe. 
        /// </summary>
        /// <typeparam name="TProperty"></typeparam>
        /// <param name="property"></param>
        public void OnPropertyChanged<TProperty>(Expression<Func<TProperty>> property)
        {
            MemberExpression memberExpression;
            // A UnaryExpression wraps the member when the value is converted, as when a value-type
            // property is passed as Func<object>.
            if (property.Body is UnaryExpression)
            {
                UnaryExpression body = (UnaryExpression)property.Body;
                memberExpression = (MemberExpression)body.Operand;
            }
            else
                memberExpression = (MemberExpression)property.Body;
            this.OnPropertyChanged(memberExpression.Member.Name);
        }

        #endregion

    }
}
