/*
 * Adapts a parameterless action and a boolean predicate to ICommand. CanExecute and Execute both
 * ignore the command parameter and just call the stored callbacks.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace Component.Wellbeing.Data.Commands
{
    public class Command : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public Command(Action execute, Func<bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute.Invoke();
        }

        public void Execute(object parameter)
        {
            _execute.Invoke();
        }

        private readonly Action _execute;
        private readonly Func<bool> _canExecute;
    }
}
