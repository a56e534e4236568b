using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Models;
using PrinoRix.Portable;
using PrinoRix.WP8;
using ViewModels;
using Xunit;

namespace Tests
{
    public class PhoneNavigationTests
    {
        private readonly Frame _rootFrame = new Frame();
        private readonly NavigationService _navigationService = new NavigationService(typeof(PhoneNavigationTests).Assembly);

        public PhoneNavigationTests()
        {
            new Application().RootVisual = _rootFrame;
            ViewModelBase.NavigationService = _navigationService;
        }

        private NavigationContext ShownContext
        {
            get { return ((Page)_rootFrame.Content).NavigationContext; }
        }

        [Fact]
        public void NavigateHandsTheSquareToTheItemPageAndGoesBack()
        {
            MainPageViewModel viewModel = new MainPageViewModel();
            _navigationService.Navigate<MainPageViewModel>(null);
            Assert.Equal("/Views/MainPage.xaml", _rootFrame.Source.OriginalString);
            // The first navigation pushes nothing onto the back stack.
            Assert.False(_navigationService.CanGoBack);

            viewModel.SelectedItem = viewModel.SquaresList[4];
            viewModel.NavigateToItemPage.Execute(null);
            // The square is serialized to JSON and percent-escaped as one query value.
            Assert.Equal("/Views/ItemPage.xaml?param=" + Uri.EscapeDataString("{\"Id\":4,\"Color\":\"Orange\",\"Content\":\"I am orange square number 4\"}"), _rootFrame.Source.OriginalString);
            ColoredSquare square = NavigationService.DecodeNavigationParameter<ColoredSquare>(ShownContext);
            Assert.Equal("I am orange square number 4", square.Content);
            Assert.Equal(4, ((Page)_rootFrame.Content).DeserializeParameter<ColoredSquare>(ShownContext.QueryString).Id);

            _navigationService.Navigate<ItemPageViewModel>(new ColoredSquare { Id = 5, Content = "a&b=c#d%25e" });
            // Escaping keeps '&', '=' and '#' from splitting pairs or ending the query in
            // NavigationContext, and "%25" comes back unchanged because it is unescaped only once.
            Assert.Equal("a&b=c#d%25e", NavigationService.DecodeNavigationParameter<ColoredSquare>(ShownContext).Content);

            Assert.True(_navigationService.CanGoBack);
            _navigationService.GoBack();
            // Two steps back undo the two item-page navigations.
            _navigationService.GoBack();
            Assert.Equal("/Views/MainPage.xaml", _rootFrame.Source.OriginalString);
        }

        [Fact]
        public void RoutingWinsAndIsNeededWithoutAnAssembly()
        {
            _navigationService.ViewModelRouting = new Dictionary<Type, string> { { typeof(ItemPageViewModel), "Pages/Item.xaml" } };
            _navigationService.Navigate<ItemPageViewModel>(null);
            // The routed relative path is given a leading slash.
            Assert.Equal("/Pages/Item.xaml", _rootFrame.Source.OriginalString);

            Assert.Throws<ArgumentException>(() => new NavigationService().Navigate<ItemPageViewModel>(null));
        }

        [Fact]
        public void DecodeNavigationParameterTellsABlankParameterFromNone()
        {
            _rootFrame.Navigate(new Uri("/Views/ItemPage.xaml?param= ", UriKind.Relative));
            // A "param" of a single space decodes to null.
            Assert.Null(NavigationService.DecodeNavigationParameter<ColoredSquare>(ShownContext));

            _navigationService.Navigate<ItemPageViewModel>(null);
            // Navigating with a null parameter leaves no "param" key at all, so reading it throws.
            Assert.Throws<KeyNotFoundException>(() => NavigationService.DecodeNavigationParameter<ColoredSquare>(ShownContext));
        }
    }
}
