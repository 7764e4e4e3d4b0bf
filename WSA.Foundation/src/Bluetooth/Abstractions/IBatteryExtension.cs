/*
 * Reads battery charge, power-on delay and the low-battery beep interval for one side at a time.
 * It writes the delay and the interval to the sides that a ReceiverSide chooses, both by default,
 * and raises one change event for each of those three values.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IBatteryExtension
    {
        event EventHandler<BatteryLevelChangedArgs> BatteryLevelChanged;

        event EventHandler<PowerOnDelayChangedArgs> PowerOnDelayChanged;

        event EventHandler<LowBatteryBeepIntervalChangedArgs> LowBatteryBeepIntervalChanged;

        Task<BatteryLevel> GetBatteryLevelAsync(Side side, CancellationToken cancellationToken = default);

        /// <summary>
        /// A separate yes/no check that is paired with GetPowerOnDelayAsync for the same side.
        /// </summary>
        Task<bool> CanGetPowerOnDelayAsync(Side side, CancellationToken cancellationToken = default);

        Task<Delay> GetPowerOnDelayAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> WritePowerOnDelayAsync(Delay delay, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);

        Task<BeepInterval> GetLowBatteryBeepIntervalAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval interval, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);

        /// <summary>
        /// The only reader here without a matching event or writer; it returns a
        /// SystemSoundIndicator for one side.
        /// </summary>
        Task<SystemSoundIndicator> GetLowBatteryIndicatorAsync(Side side, CancellationToken cancellationToken = default);
    }
}
