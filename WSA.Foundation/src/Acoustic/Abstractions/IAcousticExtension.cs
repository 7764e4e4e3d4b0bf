/*
 * Reads the acoustic pairing address stored for one side of a hearing system.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Acoustic.Abstractions
{
    public interface IAcousticExtension
    {
        Task<AcousticAddress> GetAsync(Side side, CancellationToken cancellationToken = default);
    }
}
