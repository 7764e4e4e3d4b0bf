/*
 * Builds commands for view models. Synchronous ones are Xamarin.Forms Command objects, and async
 * ones are AsyncCommand instances sharing the error handler given to the constructor. A bool
 * canExecute is captured once when the command is created, so that command's availability never
 * changes afterwards.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Foundation.Core.Ui.MVVM
{
    public class FormsCommandFactoryService : ICommandFactoryService
	{
		private readonly IErrorHandler _errorHandler;

		public FormsCommandFactoryService(IErrorHandler errorHandler)
		{
			_errorHandler = errorHandler;
		}

		public ICommand Create(Action toExecute)
	    {
		    return new Command(toExecute);
	    }

	    public ICommand Create(Action<object> toExecute)
	    {
		    return new Command(toExecute);
	    }

	    public ICommand Create(Action toExecute, bool canExecute)
	    {
		    // Returns the captured value on every query, for example false keeps the command
		    // disabled permanently.
		    return new Command(toExecute, () => canExecute);
	    }

	    public ICommand Create(Action<object> toExecute, bool canExecute)
	    {
		    return new Command(toExecute, _ => canExecute);
	    }

	    public IAsyncCommand CreateAsync(Func<Task> toExecute)
	    {
		    // Passing null leaves the command executable except while it is already running.
		    return new AsyncCommand(toExecute, null, _errorHandler);
	    }

		public IAsyncCommand CreateAsync(Func<object, Task> toExecute)
	    {
		    return new AsyncCommand(toExecute, null, _errorHandler);
	    }

	    public IAsyncCommand CreateAsync(Func<Task> toExecute, bool canExecute)
	    {
		    return new AsyncCommand(toExecute, () => canExecute, _errorHandler);
	    }
    }
}
