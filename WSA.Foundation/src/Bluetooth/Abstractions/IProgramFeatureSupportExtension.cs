/*
 * Shared by IIntelliZoomExtension and ISlnfExtension: asks whether a side supports the feature in
 * a given program.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IProgramFeatureSupportExtension
    {
        Task<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken = default);
    }
}
