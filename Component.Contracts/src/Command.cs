/*
 * Wraps delegates as a bindable command: CanExecute defers to the optional predicate and is true
 * without one, and ChangeCanExecute raises CanExecuteChanged so bound views ask again.
 */
using System;
using System.Windows.Input;

namespace Component.Contracts
{
    /// <summary>
    /// Runs a delegate; the command can run unless a canExecute delegate says otherwise.
    /// </summary>
    public class Command : Commands.ICommand
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool> _canExecute;

        /// <summary>
        /// Adapts parameterless delegates by ignoring the command parameter; a null canExecute
        /// stays null, so the command stays executable.
        /// </summary>
        public Command(Action execute, Func<bool> canExecute = null)
            : this(_ => execute(), canExecute == null ? null : new Func<object, bool>(_ => canExecute()))
        {
        }

        public Command(Action<object> execute, Func<object, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute?.Invoke(parameter) ?? true;

        public void Execute(object parameter) => _execute(parameter);

        public void ChangeCanExecute() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
