// Stand-in for AsyncAwaitBestPractices.MVVM's AsyncCommand<T>: Execute starts the task safely
// fire-and-forget; ExecuteAsync lets the caller await it.
using System;
using System.Threading.Tasks;

namespace AsyncAwaitBestPractices.MVVM
{
    public class AsyncCommand<T> : IAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<object, bool> _canExecute;
        private readonly Action<Exception> _onException;
        private readonly bool _continueOnCapturedContext;

        public AsyncCommand(Func<T, Task> execute, Func<object, bool> canExecute = null,
            Action<Exception> onException = null, bool continueOnCapturedContext = false)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
            _onException = onException;
            _continueOnCapturedContext = continueOnCapturedContext;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute?.Invoke(parameter) ?? true;

        public Task ExecuteAsync(T parameter) => _execute(parameter);

        /// <summary>A parameter that is not a <typeparamref name="T"/> throws, as a wrong binding should.</summary>
        public void Execute(object parameter)
            => ExecuteAsync((T)parameter).SafeFireAndForget(_onException, _continueOnCapturedContext);

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
