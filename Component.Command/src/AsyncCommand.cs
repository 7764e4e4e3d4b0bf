using System;
using System.Threading.Tasks;
using Component.Contracts.Commands;

namespace Component.Command
{
    /// <summary>
    /// The components' awaitable command: the Foundation UI command (skips a second run while one
    /// is awaited, re-queries CanExecute after each run) seen through the component contract.
    /// </summary>
    public class AsyncCommand : Foundation.Core.Ui.MVVM.AsyncCommand, IAsyncCommand
    {
        public AsyncCommand(Func<object, Task> execute, Func<object, bool> canExecute = null)
            : base(execute, canExecute)
        {
        }
    }
}
