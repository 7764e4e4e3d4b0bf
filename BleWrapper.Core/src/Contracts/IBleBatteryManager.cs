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
    /// Battery level, low-battery beep interval and power-on delay for each side. Each value has
    /// its own change event, so a subscriber to BatteryLevelChanged sees no beep interval or delay
    /// updates. Reading the power-on delay has a separate support check, while the beep interval
    /// read has none in this contract. GetLowBatteryBeepIntervalAsync is documented as returning
    /// minutes. The writes follow the usual pair of overloads, with and without ReceiverSide, and
    /// report success as a bool. IsRechargeableAsync is read per side, so the two ears may answer
    /// differently.
    /// </summary>
    public interface IBleBatteryManager
    {
        /// <summary>
        /// Occurs when the battery level changes.
        /// </summary>
        public event EventHandler<BatteryLevelChangedArgs> BatteryLevelChanged;

        /// <summary>
        /// Occurs when the low battery beep interval changed.
        /// </summary>
        public event EventHandler<LowBatteryBeepIntervalChangedArgs> LowBatteryBeepIntervalChanged;

        /// <summary>
        /// Occurs when the power on delay changed.
        /// </summary>
        public event EventHandler<PowerOnDelayChangedArgs> PowerOnDelayChanged;

        /// <summary>
        /// Returns the current <see cref="BatteryLevel"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<BatteryLevel> GetBatteryLevelAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the low battery beep interval.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Beep interval in minutes.</returns>
        public ValueTask<BeepInterval> GetLowBatteryBeepIntervalAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the getting the power on delay is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<bool> IsGettingPowerOnDelaySupported(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the power on delay.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Power on <see cref="Delay"/>.</returns>
        public ValueTask<Delay> GetPowerOnDelayAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Tries to send a new <see cref="LowBatteryBeepIntervalChangedArgs"/> to the hearing systems.
        /// </summary>
        /// <param name="beepInterval">Desired <see cref="BeepInterval"/></param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">Receiver <see cref="ReceiverSide"/> (<see cref="ReceiverSide.Left"/>, <see cref="ReceiverSide.Right"/> or <see cref="ReceiverSide.Both"/>).</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, CancellationToken cancellationToken,
            ReceiverSide receiverSide);

        /// <summary>
        /// Tries to send a new <see cref="LowBatteryBeepIntervalChangedArgs"/> to the hearing systems.
        /// </summary>
        /// <param name="beepInterval">Desired <see cref="BeepInterval"/></param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, CancellationToken cancellationToken);

        /// <summary>
        /// Tries to send a new <see cref="PowerOnDelayChangedArgs"/> to the hearing systems.
        /// </summary>
        /// <param name="powerOnDelay">Desired <see cref="Delay"/>.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">Receiver <see cref="ReceiverSide"/> (<see cref="ReceiverSide.Left"/>, <see cref="ReceiverSide.Right"/> or <see cref="ReceiverSide.Both"/>).</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WritePowerOnDelayAsync(Delay powerOnDelay, CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        /// Tries to send a new <see cref="PowerOnDelayChangedArgs"/> to the hearing systems.
        /// </summary>
        /// <param name="powerOnDelay">Desired <see cref="Delay"/>.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WritePowerOnDelayAsync(Delay powerOnDelay, CancellationToken cancellationToken);

        /// <summary>
        /// Returns whether the batteries are chargeable.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<bool> IsRechargeableAsync(Side side, CancellationToken cancellationToken);
    }
}
