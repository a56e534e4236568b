/*
 * Checks the portable building blocks: DelegateCommand's enabling and change events, the ways a
 * view model names a changed property, and ColoredSquare's change notification.
 */
using System;
using System.Collections.Generic;
using Models;
using PrinoRix.Portable;
using ViewModels;
using Xunit;

namespace Tests
{
    public class RulesTests
    {
        [Fact]
        public void DelegateCommandRunsOnlyWhileEnabled()
        {
            Assert.Throws<ArgumentNullException>(() => new DelegateCommand(null, () => true));
            // A null canExecute means the command is always enabled.
            Assert.True(new DelegateCommand(() => { }, null).CanExecute(null));

            bool enabled = false;
            int runs = 0;
            int changes = 0;
            DelegateCommand command = new DelegateCommand(() => runs++, () => enabled);
            command.CanExecuteChanged += (s, e) => changes++;
            // Disabled, so the action does not run.
            command.Execute(null);
            Assert.Equal(0, runs);

            enabled = true;
            // Changing the captured flag raises nothing by itself; only this explicit call does,
            // so changes ends at 1.
            command.RaiseCanExecuteChanged();
            command.Execute(null);
            Assert.Equal(1, changes);
            Assert.Equal(1, runs);
        }

        [Fact]
        public void OnPropertyChangedNamesThePropertyByNameOrExpression()
        {
            ItemPageViewModel viewModel = new ItemPageViewModel();
            ColoredSquare square = new ColoredSquare();
            List<string> names = new List<string>();
            viewModel.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            viewModel.PageName = "Other";
            viewModel.OnPropertyChanged("Any");
            // The expression form takes the member name from the lambda's body, here "Id".
            viewModel.OnPropertyChanged<object>(() => square.Id);
            Assert.Equal(new[] { "PageName", "Any", "Id" }, names);
        }

        [Fact]
        public void ColoredSquareRaisesOnlyOnARealChange()
        {
            ColoredSquare square = new ColoredSquare { Id = 1, Color = "Orange", Content = "A" };
            List<string> names = new List<string>();
            square.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            square.Id = 1;
            // An equal string in a distinct instance raises nothing, so values are compared by
            // content, not by reference.
            square.Color = new string("Orange".ToCharArray());
            square.Content = "A";
            square.Color = "Green";
            Assert.Equal(new[] { "Color" }, names);
        }
    }
}
