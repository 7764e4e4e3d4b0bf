using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Contract for the baby boomer state per side. Support depends on the program, so the overload
    /// that takes a ProgramId replaces the side-only check, which is kept Obsolete. Getting the
    /// state has its own support check, separate from feature support. Each write comes in two
    /// forms: one that takes an explicit ReceiverSide and one without it, which leaves the choice
    /// of ears to the implementation. The write methods return Task&lt;bool&gt;, so a failed write
    /// is reported as false.
    /// </summary>
    public interface IBleBabyBoomerManager
    {
        /// <summary>
        /// Occurs when the <see cref="BabyBoomer"/> changes.
        /// </summary>
        public event EventHandler<BabyBoomerStateChangedArgs> BabyBoomerChanged;

        /// <summary>
        /// Determines if the baby boomer feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a bool.</returns>
        [Obsolete("Use Task<bool> IsBabyBoomerFeatureSupportedAsync(Side side,ProgramId id, CancellationToken cancellationToken) instead.")]
        public Task<bool> IsBabyBoomerFeatureSupportedAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the baby boomer feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="programId">The given program <see cref="ProgramId"/> which should be asserted.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a bool.</returns>
        public Task<bool> IsBabyBoomerFeatureSupportedAsync(Side side, ProgramId programId,
            CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the getting the baby boomer state support by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<bool> IsGettingBabyBoomerStateSupported(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the <see cref="BabyBoomer"/> state.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<BabyBoomer> GetBabyBoomerStateAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Writes the given <see cref="BabyBoomer"/>.
        /// </summary>
        /// <param name="babyBoomer"><see cref="BabyBoomer"/> which should be written.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">The <see cref="ReceiverSide"/> of the <see cref="Side"/> where the data should be sent to.</param>
        /// <returns>Returns a bool.</returns>
        public Task<bool> WriteBabyBoomerStateAsync(BabyBoomer babyBoomer, CancellationToken cancellationToken,
            ReceiverSide receiverSide);

        /// <summary>
        /// Writes the given <see cref="BabyBoomer"/>.
        /// </summary>
        /// <param name="babyBoomer"><see cref="BabyBoomer"/> which should be written.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a bool.</returns>
        public Task<bool> WriteBabyBoomerStateAsync(BabyBoomer babyBoomer, CancellationToken cancellationToken);
    }
}
