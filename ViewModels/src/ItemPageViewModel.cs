/*
 * Holds the title and the chosen square for a single-item page; LoadData takes the square passed
 * in as its parameter. Setters ignore an unchanged value and otherwise raise a change notification
 * so bound views refresh.
 */
using PrinoRix.Portable;
using Models;

namespace ViewModels
{
    public class ItemPageViewModel : ViewModelBase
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
            }
        }

        //constructor
        public ItemPageViewModel()
        {
            PageName = "Item Page";
        }

        public override void LoadData(object parameter)
        {
            // The as cast gives null for a missing or non-ColoredSquare parameter, so SelectedItem
            // can become null instead of throwing.
            SelectedItem = parameter as ColoredSquare;
        }
    }
}
