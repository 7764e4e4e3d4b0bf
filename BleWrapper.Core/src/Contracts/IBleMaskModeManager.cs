using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Internals.Manager.MaskModeManager;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Mask mode per side. Feature support depends on the program, so the side-only check is
    /// Obsolete. Channel gain modification and getting the state each have their own support
    /// checks, which are separate from feature support. Writes follow the usual overload pair, with
    /// and without ReceiverSide.
    /// </summary>
    public interface IBleMaskModeManager
    {
        /// <summary>
        /// Occurs when the <see cref="MaskMode"/> changed.
        /// </summary>
        public event EventHandler<MaskModeChangedArgs> MaskModeChanged;


        /// <summary>
        /// Determines if channel gain modification is supported by the hearing aids.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="programId">The effected program ID.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if supported else false.</returns>
        public Task<bool> IsChannelGainModificationSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the maskmode feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a bool.</returns>
        [Obsolete("Use Task<bool> IsMaskModeFeatureSupportedAsync(Side side,ProgramId id, CancellationToken cancellationToken) instead.")]
        public Task<bool> IsMaskModeFeatureSupportedAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the maskmode feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="programId">The given program <see cref="ProgramId"/> which should be asserted.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a bool.</returns>
        public Task<bool> IsMaskModeFeatureSupportedAsync(Side side, ProgramId programId,
            CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the getting the maskmode state support by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<bool> IsGettingMaskModeStateSupported(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the <see cref="MaskMode"/> state.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<MaskMode> GetMaskModeStateAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Writes the given <see cref="MaskMode"/>.
        /// </summary>
        /// <param name="maskMode"><see cref="MaskMode"/> which should be written.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">The <see cref="ReceiverSide"/> of the <see cref="Side"/> where the data should be sent to.</param>
        /// <returns>Returns a bool.</returns>
        public Task<bool> WriteMaskModeStateAsync(MaskMode maskMode, CancellationToken cancellationToken,
            ReceiverSide receiverSide);

        /// <summary>
        /// Writes the given <see cref="MaskMode"/>.
        /// </summary>
        /// <param name="maskMode"><see cref="MaskMode"/> which should be written.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a bool.</returns>
        public Task<bool> WriteMaskModeStateAsync(MaskMode maskMode, CancellationToken cancellationToken);
    }
}
