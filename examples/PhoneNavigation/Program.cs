// Does a Windows Phone 8 app's part for PrinoRix.WP8 on the Windows Phone stand-in: navigates to
// the squares list, opens a square on the item page and goes back.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Models;
using PrinoRix.Portable;
using PrinoRix.WP8;
using ViewModels;

namespace PhoneNavigation
{
    class Program
    {
        static void Main(string[] args)
        {
            Frame rootFrame = new Frame();
            new Application().RootVisual = rootFrame;
            ViewModelBase.NavigationService = new NavigationService(typeof(Program).GetTypeInfo().Assembly);

            ViewModelBase.NavigationService.Navigate<MainPageViewModel>();
            Console.WriteLine("Shown: " + rootFrame.Source);

            MainPageViewModel mainPage = new MainPageViewModel();
            mainPage.SelectedItem = mainPage.SquaresList[3];
            mainPage.NavigateToItemPage.Execute(null);

            // As the item page does: read the square from its navigation context.
            Page page = (Page)rootFrame.Content;
            ItemPageViewModel itemPage = new ItemPageViewModel();
            itemPage.LoadData(NavigationService.DecodeNavigationParameter<ColoredSquare>(page.NavigationContext));
            Console.WriteLine("Shown: " + rootFrame.Source);
            Console.WriteLine("Received square " + itemPage.SelectedItem.Id + ", " + itemPage.SelectedItem.Color + ": " + itemPage.SelectedItem.Content);

            ViewModelBase.NavigationService.GoBack();
            Console.WriteLine("Back to: " + rootFrame.Source);
        }
    }
}
