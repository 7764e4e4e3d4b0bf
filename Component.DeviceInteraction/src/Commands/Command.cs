/*
 * Adapts a parameterless action and a parameterless availability check to ICommand, so a bound
 * control asks the check before it runs the action.
 */
using System;
using System.Windows.Input;

namespace Component.DeviceInteraction.Commands
{
    /// <summary>
    /// The command parameter is ignored; both delegates must be supplied.
    /// </summary>
    public class Command : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public Command(Action execute, Func<bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// The check is run anew on every call, and its result is never cached.
        /// </summary>
        public bool CanExecute(object parameter) => _canExecute.Invoke();

        public void Execute(object parameter) => _execute.Invoke();
    }
}
