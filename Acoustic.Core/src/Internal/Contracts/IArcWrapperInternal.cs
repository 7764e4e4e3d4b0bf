/*
 * Extends the wrapper with tone sending. A single command byte or a sequence of them goes either
 * to one fully qualified ARC address or as a broadcast without an address.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Contracts;

namespace Acoustic.Core.Internal.Contracts
{
    internal interface IArcWrapperInternal : IArcWrapper
    {
        /// <summary>
        /// withSniffSuspendTone defaults to false, so the sniff-suspend tone is included only when
        /// a caller passes true.
        /// </summary>
        Task<bool> SendToneAsync(byte commandId, byte fullQualifiedArcAddress, CancellationToken cancellationToken, bool withSniffSuspendTone = false);

        Task<bool> SendTonesAsync(IEnumerable<byte> commandIds, byte fullQualifiedArcAddress, CancellationToken cancellationToken, bool withSniffSuspendTone = false);

        Task<bool> SendBroadcastToneAsync(byte commandId, CancellationToken cancellationToken, bool withSniffSuspendTone = false);

        Task<bool> SendBroadcastTonesAsync(IEnumerable<byte> commandIds, CancellationToken cancellationToken, bool withSniffSuspendTone = false);
    }
}
