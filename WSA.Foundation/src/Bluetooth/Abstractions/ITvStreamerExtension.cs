using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// The TV streamers bonded to the hearing aids.
    /// </summary>
    public interface ITvStreamerExtension
    {
        Task<IList<TvStreamer>> GetAllTvStreamerAsync(Side side, CancellationToken cancellationToken = default);

        /// <summary>
        /// Removes the streamer from the bonding table of the hearing aid on that side.
        /// </summary>
        Task RemoveTvStreamerAsync(Side side, TvStreamer tvStreamer, CancellationToken cancellationToken = default);
    }
}
