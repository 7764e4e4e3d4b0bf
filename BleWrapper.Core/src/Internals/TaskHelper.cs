using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;

namespace BleWrapper.Core.Internals
{
    /// <summary>
    /// Helper class, providing static functions for generic tasks
    /// </summary>
    internal class TaskHelper : ITaskHelper
    {
        /// <summary>
        /// Waits for both tasks to finish. If any of the tasks exceed the timeout exception <see cref="OperationExceededTimeoutException"/> is thrown.
        /// If any of the tasks is cancelled, <see cref="OperationCanceledException"/> is thrown.
        /// </summary>
        public async Task<T> WhenAny<T>(Task<T> task, TaskCompletionSource<T> tcs)
        {
            // Returns on the first task to finish, so a timeout or cancellation set on the
            // completion source ends the wait even if the radio operation never completes.
            await Task.WhenAny(new[] { task, tcs.Task });
            // The source is checked as well as the operation, so a timeout or cancellation
            // surfaces as an exception here rather than as a result.
            ThrowIfAnyIsFaulted(task, tcs.Task);
            // When the operation finished first, Result only returns its value, since a faulted
            // operation has already thrown above.
            return task.Result;
        }

        /// <summary>
        /// Waits for both tasks to finish. If any of the tasks exceed the timeout exception <see cref="OperationExceededTimeoutException"/> is thrown.
        /// If any of the tasks is cancelled, <see cref="OperationCanceledException"/> is thrown.
        /// </summary>
        public async Task WhenAny<T>(Task task, TaskCompletionSource<T> tcs)
        {
            // Same race as the generic overload; the source's value is ignored and only its fault
            // matters.
            await Task.WhenAny(new[] { task, tcs.Task });
            ThrowIfAnyIsFaulted(task, tcs.Task);
            return;
        }

        public CancellationTokenRegistration RegisterCancellation<T>(TaskCompletionSource<T> tcs, CancellationToken cancellationToken, int timeout, [CallerMemberName] string name = "")
        {
            // An already cancelled token throws here, before any callback is registered.
            cancellationToken.ThrowIfCancellationRequested();

            //If task gets cancelled by calling function, it is reported as faulted
            cancellationToken.Register(() =>
            {
                tcs.TrySetException(new OperationCanceledException($"{name} was cancelled."));
            });

            // The timeout is in milliseconds. Disposing the returned registration stops the
            // timeout from faulting the source; TrySetException keeps whichever of cancellation or
            // timeout comes first.
            return
                new CancellationTokenSource(timeout)
                    .Token.Register(() =>
                    {
                        tcs.TrySetException(new OperationExceededTimeoutException(name));
                    });
        }

        private static void ThrowIfAnyIsFaulted(params Task[] tasks)
        {
            foreach (Task task in tasks)
            {
                if (!task.IsFaulted) continue;
                // Unwraps the AggregateException so callers see the original exception type, such
                // as OperationExceededTimeoutException.
                throw task.Exception.InnerException ?? task.Exception;
            }
        }
    }
}
