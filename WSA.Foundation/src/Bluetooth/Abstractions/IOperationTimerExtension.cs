/*
 * Reads a hearing aid's operation timer per side as a TimeSpan and raises Changed with
 * OperationTimerChangedArgs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IOperationTimerExtension
    {
        event EventHandler<OperationTimerChangedArgs> Changed;

        Task<TimeSpan> GetAsync(Side side, CancellationToken cancellationToken = default);
    }
}
