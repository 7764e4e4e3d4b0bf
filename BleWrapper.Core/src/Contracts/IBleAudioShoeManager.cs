using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Read-only contract for audio shoe detection. State is read per Side, and changes arrive
    /// through AudioShoeDetectedChanged; there is no write path.
    /// </summary>
    public interface IBleAudioShoeManager
    {
        /// <summary>
        /// Occurs when the availability of an audio shoe changes.
        /// </summary>
        public event EventHandler<AudioShoeDetectedChangedArgs> AudioShoeDetectedChanged;

        /// <summary>
        /// Returns the current <see cref="AudioShoeState"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<AudioShoeState> GetAudioShoeStateAsync(Side side, CancellationToken cancellationToken);
    }
}
