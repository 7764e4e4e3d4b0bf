/*
 * Plays a tone given as a byte array, through either a void call or a cancellable task returning
 * bool.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Acoustic.Core.Internal.Contracts
{
    internal interface IAcousticAdapter
    {
        void PlayTone(byte[] tone);

        Task<bool> PlayToneAsync(byte[] tone, CancellationToken cancellationToken = default);
    }
}
