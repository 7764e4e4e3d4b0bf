/*
 * Per-side yes/no support check without a program argument, shared by INeleExtension and
 * ITinnitusExtension.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface ISupportExtension
    {
        Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken = default);
    }
}
