/*
 * Navigates by destination view-model type with an optional parameter, or back.
 */
namespace PrinoRix.Portable
{
    public interface INavigationService
    {
        void Navigate<TDestinationViewModel>(object parameter = null);

        void GoBack();

        bool CanGoBack { get; }
    }
}
