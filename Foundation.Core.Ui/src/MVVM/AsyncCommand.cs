/*
 * Wraps an async delegate as a command that refuses to run again while a run is in progress.
 * Execute starts ExecuteAsync without awaiting it and sends any exception to the optional error
 * handler. CanExecute combines the busy flag with the optional predicate, and CanExecuteChanged is
 * raised after each ExecuteAsync call so bound controls re-query it.
 */
using System;
using System.Threading.Tasks;

namespace Foundation.Core.Ui.MVVM
{
	public class AsyncCommand : IAsyncCommand
	{
		public event EventHandler CanExecuteChanged;

		private bool _isExecuting;
		private readonly Func<object, Task> _execute;
		private readonly Func<object, bool> _canExecute;
		private readonly IErrorHandler _errorHandler;

		public AsyncCommand(Func<object, Task> execute, Func<object, bool> canExecute = null, IErrorHandler errorHandler = null)
		{
			_execute = execute;
			_canExecute = canExecute;
			_errorHandler = errorHandler;
		}

		/// <summary>
		/// Adapts parameterless delegates by ignoring the parameter; a null canExecute becomes a
		/// predicate that always returns true.
		/// </summary>
		public AsyncCommand(Func<Task> execute, Func<bool> canExecute = null, IErrorHandler errorHandler = null)
			: this(_ => execute(), _ => canExecute?.Invoke() ?? true, errorHandler)
		{
		}

		public async Task ExecuteAsync(object parameter)
		{
			if (CanExecute(parameter))
			{
				try
				{
					// The flag makes CanExecute return false until the finally block clears it,
					// even if the delegate throws.
					_isExecuting = true;
					await _execute(parameter);
				}
				finally
				{
					_isExecuting = false;
				}
			}

			// Raised whether or not the delegate ran; if the delegate throws, the exception leaves
			// before this line.
			RaiseCanExecuteChanged();
		}

		public void RaiseCanExecuteChanged()
		{
			CanExecuteChanged?.Invoke(this, EventArgs.Empty);
		}

		public bool CanExecute(object parameter)
		{
			return !_isExecuting && (_canExecute?.Invoke(parameter) ?? true);
		}

		public void Execute(object parameter)
		{
			ExecuteAsync(parameter).FireAndForgetSafeAsync(_errorHandler);
		}
	}
}
