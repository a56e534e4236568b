using PrinoRix.Portable;
using Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ViewModels
{
    public class MainPageViewModel:ViewModelBase
    {
        private string _PageName;
        public string PageName
        {
            get
            {
                return _PageName;
            }
            set
            {
                if (value == _PageName) return;

                _PageName = value;
                OnPropertyChanged(() => PageName);
            }
        }
        private ColoredSquare _SelectedItem;
        public ColoredSquare SelectedItem
        {
            get
            {
                return _SelectedItem;
            }
            set
            {
                if (value == _SelectedItem) return;

                _SelectedItem = value;
                OnPropertyChanged(() => SelectedItem);

                // update command
                MakeGreen.RaiseCanExecuteChanged();
                // Bound buttons re-query CanExecute here, so both commands enable or disable as
                // soon as a square is selected or cleared.
                NavigateToItemPage.RaiseCanExecuteChanged();
            }
        }

        private ObservableCollection<ColoredSquare> _SquaresList;
        public ObservableCollection<ColoredSquare> SquaresList
        {
            get
            {
                return _SquaresList;
            }
            set
            {
                // No change notification is raised, so the list should be replaced only before
                // binding.
                _SquaresList = value;
            }
        }

        private DelegateCommand _MakeGreen;
        public DelegateCommand MakeGreen
        {
            get
            {
                return _MakeGreen;
            }
            set
            {
                _MakeGreen = value;
            }
        }

        private DelegateCommand _NavigateToItemPage;
        public DelegateCommand NavigateToItemPage
        {
            get
            {
                return _NavigateToItemPage;
            }
            set
            {
                _NavigateToItemPage = value;
            }
        }

        //constructor
        public MainPageViewModel()
        {
            // The commands are built after the list, so the SelectedItem setter must not run
            // before they exist, or RaiseCanExecuteChanged is called on null.
            PageName = "Squares List";

            //populate the ObservableCollection with 8 Squares
            SquaresList = new ObservableCollection<ColoredSquare>();
            // Ids run from 0 to 7, so Id and list index match until the list is reordered.
            for (int counter = 0; counter < 8; counter++)
                SquaresList.Add(new ColoredSquare()
                {
                    Id = counter,
                    Color = "Orange",
                    Content = "I am orange square number " + counter
                });

            // build a DelegateCommand to make the selected square green
            MakeGreen = new DelegateCommand(
                new Action(() =>
                {
                    // use the SelectedItem to change the color property to Green
                    SelectedItem.Color = "Green";
                    SelectedItem.Content = "I am green square number " + SelectedItem.Id;

                }),                                                                 // from the lambda, a DelegateCommand using an Action with no parameters will be initialized
                new Func<bool>(() =>                                                // build a delegate
                {
                    // determine if this command can execute or not, and then return either true or false
                    return SelectedItem != null;
                })                                                                  // from the lambda, the CanExecute will be initialized
                );                                                                  // a DelegateCommand with CanExecute will be initialized  

            // build a DelegateCommand to navigate to the item page
            NavigateToItemPage = new DelegateCommand(
                new Action(() =>
                {
                    // The selected square is passed as the parameter that
                    // ItemPageViewModel.LoadData receives and casts back.
                    NavigationService.Navigate<ItemPageViewModel>(SelectedItem);
                              
                }),
                new Func<bool>(() =>
                {
                    // Same rule as MakeGreen, so neither action is offered without a selection.
                    return SelectedItem != null;
                })
                );
        }

        public override void LoadData(object parameter)
        {
        }

    }
}
