/*
 * Builds ICommand and IAsyncCommand instances from plain actions or Task-returning delegates. The
 * overloads accept an optional object parameter or a fixed canExecute flag.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Foundation.Core.Ui.MVVM
{
    public interface ICommandFactoryService
    {
        ICommand Create(Action toExecute);
        ICommand Create(Action<object> toExecute);
        ICommand Create(Action toExecute, bool canExecute);
        IAsyncCommand CreateAsync(Func<Task> toExecute);
        IAsyncCommand CreateAsync(Func<object, Task> toExecute);
        IAsyncCommand CreateAsync(Func<Task> toExecute, bool canExecute);
    }
}
