using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LANDENIX.W8;
using Models;
using PrinoRix.Portable;
using ViewModels;
using Windows.Globalization;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;
using Xunit;

// The tests share Window.Current, Application.Current and ViewModelBase.NavigationService.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class AppTests
    {
        private readonly string _output;

        /// <summary>
        /// Console output is captured only around Start, so _output holds just the lines written
        /// while the app was launched and suspended.
        /// </summary>
        public AppTests()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // The callback's return value is dropped; what counts is that constructing App sets
            // Application.Current, which Start then launches.
            Application.Start((p) => new App());
            Console.SetOut(console);
            _output = output.ToString();
        }

        private static Frame RootFrame
        {
            // Fails with InvalidCastException if the launched app put anything other than a Frame
            // in the window.
            get { return (Frame)Window.Current.Content; }
        }

        private static MainPageViewModel MainViewModel
        {
            // Valid only while the frame shows MainPage; after navigating to the item page this
            // cast fails.
            get { return (MainPageViewModel)((MainPage)RootFrame.Content).DataContext; }
        }

        [Fact]
        public void StartShowsTheSquaresListAndSuspends()
        {
            // The stubs write "Window activated" only in Window.Activate and "Suspended" only in
            // SuspendingDeferral.Complete, so this also checks that the app's Suspending handler
            // takes a deferral and completes it.
            Assert.Equal("Window activated: LANDENIX.W8.MainPage" + Environment.NewLine + "Suspended" + Environment.NewLine, _output);
            Assert.IsType<PrinoRix.W8.NavigationService>(ViewModelBase.NavigationService);
            Assert.Equal(ApplicationLanguages.Languages[0], RootFrame.Language);
            MainPageViewModel viewModel = MainViewModel;
            Assert.Equal("Squares List", viewModel.PageName);
            // Eight squares with ids 0 to 7, in that order.
            Assert.Equal(Enumerable.Range(0, 8), viewModel.SquaresList.Select(s => s.Id));
            Assert.All(viewModel.SquaresList, s => Assert.Equal("Orange", s.Color));
            Assert.Equal("I am orange square number 5", viewModel.SquaresList[5].Content);
        }

        [Fact]
        public void MakeGreenTurnsOnlyTheSelectedSquareGreen()
        {
            MainPageViewModel viewModel = MainViewModel;
            // Nothing is selected yet, so the command is disabled and Execute turns no square
            // green.
            viewModel.MakeGreen.Execute(null);
            Assert.False(viewModel.MakeGreen.CanExecute(null));
            Assert.All(viewModel.SquaresList, s => Assert.Equal("Orange", s.Color));

            List<object> changed = new List<object>();
            viewModel.MakeGreen.CanExecuteChanged += (s, e) => changed.Add(s);
            viewModel.NavigateToItemPage.CanExecuteChanged += (s, e) => changed.Add(s);
            // Selecting a square raises CanExecuteChanged on both commands, MakeGreen first, each
            // time with the command itself as sender.
            viewModel.SelectedItem = viewModel.SquaresList[2];
            Assert.Equal(new object[] { viewModel.MakeGreen, viewModel.NavigateToItemPage }, changed);

            viewModel.MakeGreen.Execute(null);
            Assert.Equal("Green", viewModel.SquaresList[2].Color);
            Assert.Equal("I am green square number 2", viewModel.SquaresList[2].Content);
            // Eight squares minus the one turned green leaves 7 orange.
            Assert.Equal(7, viewModel.SquaresList.Count(s => s.Color == "Orange"));
        }

        [Fact]
        public void NavigateToItemPageOpensTheSelectedSquare()
        {
            MainPageViewModel viewModel = MainViewModel;
            Assert.False(viewModel.NavigateToItemPage.CanExecute(null));
            viewModel.SelectedItem = viewModel.SquaresList[5];
            viewModel.NavigateToItemPage.Execute(null);

            ItemPageViewModel itemViewModel = (ItemPageViewModel)((ItemPage)RootFrame.Content).DataContext;
            Assert.Equal("Item Page", itemViewModel.PageName);
            // Same, not Equal: on the W8 stub frame the parameter object goes straight to
            // OnNavigatedTo, so the item page gets the very instance from the list.
            Assert.Same(viewModel.SquaresList[5], itemViewModel.SelectedItem);
        }

        [Fact]
        public void GoBackShowsTheMainPageAsItWas()
        {
            MainPage mainPage = (MainPage)RootFrame.Content;
            // On the first page the frame's back stack is empty, so the command is disabled.
            Assert.False(MainViewModel.GoBackCommand.CanExecute(null));
            MainViewModel.SelectedItem = MainViewModel.SquaresList[1];
            MainViewModel.MakeGreen.Execute(null);
            MainViewModel.NavigateToItemPage.Execute(null);

            ItemPageViewModel itemViewModel = (ItemPageViewModel)((ItemPage)RootFrame.Content).DataContext;
            Assert.True(itemViewModel.GoBackCommand.CanExecute(null));
            itemViewModel.GoBackCommand.Execute(null);
            // GoBack pops the earlier page instance off the back stack instead of creating a new
            // one, so its view model and the green square are still there.
            Assert.Same(mainPage, RootFrame.Content);
            Assert.Equal("Green", MainViewModel.SquaresList[1].Color);
        }

        [Fact]
        public void NavigationThatCannotHappenIsReported()
        {
            PrinoRix.W8.NavigationService navigationService = (PrinoRix.W8.NavigationService)ViewModelBase.NavigationService;
            navigationService.ViewModelRouting = new Dictionary<Type, Type> { { typeof(ItemPageViewModel), typeof(Uri) } };
            // The app's type information gives no Page for System.Uri, so the stub frame returns
            // false, which the service reports as an Exception with this message.
            Exception failed = Assert.Throws<Exception>(() => navigationService.Navigate<ItemPageViewModel>(null));
            Assert.Equal("Failed to load Page System.Uri", failed.Message);

            // A service built without an assembly and with no routing entry has no way to find a
            // page.
            Assert.Throws<ArgumentException>(() => new PrinoRix.W8.NavigationService().Navigate<ItemPageViewModel>(null));
        }

        [Fact]
        public void RoutingWinsOverTheViewModelsName()
        {
            PrinoRix.W8.NavigationService navigationService = (PrinoRix.W8.NavigationService)ViewModelBase.NavigationService;
            navigationService.ViewModelRouting = new Dictionary<Type, Type> { { typeof(ItemPageViewModel), typeof(MainPage) } };
            // The routing entry is used even though the view model's name points at ItemPage, so a
            // second MainPage is shown and the first goes onto the back stack.
            navigationService.Navigate<ItemPageViewModel>(null);
            Assert.IsType<MainPage>(RootFrame.Content);
            Assert.True(navigationService.CanGoBack);
        }

        [Fact]
        public void ResolveViewNeedsOneExportedPageOfThatName()
        {
            PrinoRix.W8.NavigationService navigationService = new PrinoRix.W8.NavigationService(typeof(App).Assembly);
            Assert.Equal(typeof(MainPage), navigationService.ResolveView(typeof(MainPageViewModel)));
            // ColoredSquare has no page of matching name in the app's assembly.
            Assert.Throws<InvalidOperationException>(() => navigationService.ResolveView(typeof(ColoredSquare)));
        }

        [Fact]
        public void XamlTypeInformationCreatesAndReadsTheAppsTypes()
        {
            IXamlMetadataProvider provider = (IXamlMetadataProvider)Application.Current;
            IXamlType squareType = provider.GetXamlType("Models.ColoredSquare");
            // Looking up by name and by Type gives the same instance.
            Assert.Same(squareType, provider.GetXamlType(typeof(ColoredSquare)));
            Assert.Null(provider.GetXamlType("Models.Circle"));
            // Unknown or empty names give null rather than throwing.
            Assert.Null(provider.GetXamlType(""));
            Assert.Empty(provider.GetXmlnsDefinitions());

            ColoredSquare square = (ColoredSquare)squareType.ActivateInstance();
            IXamlMember color = squareType.GetMember("Color");
            color.SetValue(square, "Blue");
            Assert.Equal("Blue", color.GetValue(square));
            // The member's type is looked up by name through the provider, here giving string.
            Assert.Equal(typeof(string), color.Type.UnderlyingType);

            // Activating the page runs its constructor and InitializeComponent, whose XAML creates
            // the view model through this same provider; OnNavigatedTo does not run, so LoadData
            // is not called.
            ItemPage page = (ItemPage)provider.GetXamlType(typeof(ItemPage)).ActivateInstance();
            IXamlType viewModelType = provider.GetXamlType(typeof(ItemPageViewModel));
            Assert.IsType<ItemPageViewModel>(page.DataContext);
            Assert.Same(((ViewModelBase)page.DataContext).GoBackCommand, viewModelType.GetMember("GoBackCommand").GetValue(page.DataContext));
            // GoBackCommand is found on both view models, whether declared on the type or reached
            // on a base type through GetMember's fallback.
            Assert.NotNull(provider.GetXamlType(typeof(MainPageViewModel)).GetMember("GoBackCommand"));
            Assert.IsType<ItemPageViewModel>(viewModelType.ActivateInstance());
        }
    }
}
