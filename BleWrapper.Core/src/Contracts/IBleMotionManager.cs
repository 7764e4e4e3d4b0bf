using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// MotionInformation can only be written, and no read or event exists here.
    /// SettingMotionInformationIsSupportedAsync should be checked per side before writing.
    /// </summary>
    public interface IBleMotionManager
    {   
        /// <summary>
        /// Determines if writing of <see cref="MotionInformation"/> feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a bool.</returns>
        public ValueTask<bool> SettingMotionInformationIsSupportedAsync(Side side, CancellationToken cancellationToken);
        
        /// <summary>
        /// Tries to send a new <see cref="MotionInformation"/> to the hearing systems.
        /// </summary>
        /// <param name="motionInformation">Desired <see cref="MotionInformation"/> to be sent</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">Receiver <see cref="ReceiverSide"/> (<see cref="ReceiverSide.Left"/>, <see cref="ReceiverSide.Right"/> or <see cref="ReceiverSide.Both"/>).</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteMotionInfoAsync(MotionInformation motionInformation, CancellationToken cancellationToken,
            ReceiverSide receiverSide);

        /// <summary>
        /// Tries to send a new <see cref="MotionInformation"/>  to the hearing systems.
        /// </summary>
        /// <param name="motionInformation">Desired <see cref="MotionInformation"/> to be sent.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteMotionInfoAsync(MotionInformation motionInformation, CancellationToken cancellationToken);
    }
}
