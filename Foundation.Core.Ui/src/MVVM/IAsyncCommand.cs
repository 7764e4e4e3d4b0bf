/*
 * A command whose work can also be awaited as a Task.
 */
using System.Threading.Tasks;
using System.Windows.Input;

namespace Foundation.Core.Ui.MVVM
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync(object param);
    }
}
