// Stand-in for AsyncAwaitBestPractices.MVVM's IAsyncCommand<T>: an ICommand whose work is a task.
using System.Threading.Tasks;
using System.Windows.Input;

namespace AsyncAwaitBestPractices.MVVM
{
    public interface IAsyncCommand<in T> : ICommand
    {
        Task ExecuteAsync(T parameter);

        void RaiseCanExecuteChanged();
    }
}
