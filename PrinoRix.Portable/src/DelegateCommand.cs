/*
 * Adapts a parameterless action and an optional predicate to ICommand: Execute runs the action
 * only when CanExecute allows it, and RaiseCanExecuteChanged tells bound listeners to query the
 * state again.
 */
using System;
using System.Windows.Input;

namespace PrinoRix.Portable
{
    public class DelegateCommand : ICommand
    {
        private readonly Action m_Execute;
        private readonly Func<bool> m_CanExecute;

        public event EventHandler CanExecuteChanged;

        public DelegateCommand(Action execute)
            : this(execute, () => true)
        {

        }

        public DelegateCommand(Action execute, Func<bool> canExecute)
        {
            if (execute == null) throw new ArgumentNullException("execute");

            m_Execute = execute;
            m_CanExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            // A null predicate, possible through the two-argument constructor, leaves the command
            // always enabled.
            if (m_CanExecute == null)
                return true;
            return m_CanExecute();
        }

        public void Execute(object parameter)
        {
            // The parameter is ignored, and checking again here stops direct calls while the
            // command is disabled.
            if (CanExecute(null))
                m_Execute();
        }

        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
                CanExecuteChanged(this, EventArgs.Empty);
        }
    }
}
