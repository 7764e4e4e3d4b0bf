using System;
using System.Threading.Tasks;
using Component.Contracts.Commands;

namespace Component.Command
{
    /// <summary>
    /// An awaitable command whose parameter is handed to the delegates as T.
    /// </summary>
    public class AsyncCommand<T> : AsyncCommand, IAsyncCommand<T>
    {
        public AsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null)
            : base(parameter => execute(ToT(parameter)),
                   canExecute == null ? null : new Func<object, bool>(parameter => canExecute(ToT(parameter))))
        {
        }

        private static T ToT(object parameter) => parameter is T typed ? typed : default;
    }
}
