/*
 * Races a task against a TaskCompletionSource and ties a cancellation token and an int timeout to
 * such a source. The returned CancellationTokenRegistration is disposable.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Contracts
{
	interface ITaskHelper
    {
        Task<T> WhenAny<T>(Task<T> task, TaskCompletionSource<T> tcs);

        Task WhenAny<T>(Task task, TaskCompletionSource<T> tcs);

        /// <summary>
        /// When name is omitted, the compiler fills it with the calling member's name.
        /// </summary>
        CancellationTokenRegistration RegisterCancellation<T>(TaskCompletionSource<T> tcs, CancellationToken cancellationToken, int timeout, [CallerMemberName]string name = "");
    }
}
