/*
 * Covers system sounds. It offers indicator enable queries per Side, a combined SystemSounds read,
 * playing a PlayableSystemSound, and writing loudness and activation. Seven SoundIndicator events
 * report indicator changes, and SoundLoudnessChanged reports loudness on its own. The play call
 * and each write return a bool and come as a ReceiverSide overload and one without.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    public interface IBleSystemSoundsManager
    {

        // SoundIndicator
        event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorProgramChangeChanged;
        /// <summary>
        /// All seven indicator events share SoundIndicatorChangedArgs, so the event a handler is
        /// attached to identifies the indicator, not the argument type.
        /// </summary>
        event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorIntelliZoomUpDownLimitChanged;
        event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorLowBatteryChanged;
        event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorPowerOnOffChanged;
        event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorVcScChangeChanged;
        event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorVcScDefaultChanged;
        event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorVcScUpDownChanged;

        // SoundLoudness
        event EventHandler<SoundLoudnessChangedArgs> SoundLoudnessChanged;

        // SoundIndicator
        ValueTask<bool> IsProgramChangeIndicatorEnabledAsync(Side side, CancellationToken cancellationToken);
        /// <summary>
        /// Each indicator query is asynchronous and takes one Side, so the left and right hearing
        /// aids are asked separately, with one awaited call per indicator.
        /// </summary>
        ValueTask<bool> IsLowBatteryIndicatorEnabledAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsVolumeControlChangeIndicatorEnabledAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsVolumeControlLimitIndicatorEnabledAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsPowerOnPositionIndicatorEnabledAsync(Side side, CancellationToken cancellationToken);

        // SoundLoudnessManager
        ValueTask<SystemSounds> GetSystemSoundsAsync(Side side, CancellationToken cancellationToken);
        Task<bool> PlaySystemSoundAsync(PlayableSystemSound systemSound, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> PlaySystemSoundAsync(PlayableSystemSound systemSound, CancellationToken cancellationToken);

        // SoundActivationManager
        Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness systemSoundLoudness,
            CancellationToken cancellationToken, ReceiverSide receiverSide);
        /// <summary>
        /// Loudness and activation are separate writes. Changing both takes two awaited calls, each
        /// with its own bool result.
        /// </summary>
        Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness systemSoundLoudness,
            CancellationToken cancellationToken);

        // SoundActivationManager
        Task<bool> WriteSystemSoundActivationAsync(
            CombinedSystemSoundActivation combinedSystemSoundActivation,
            bool enable,
            CancellationToken cancellationToken, ReceiverSide receiverSide);
        /// <summary>
        /// One enable flag goes with the whole CombinedSystemSoundActivation value passed in the
        /// same call.
        /// </summary>
        Task<bool> WriteSystemSoundActivationAsync(
            CombinedSystemSoundActivation combinedSystemSoundActivation,
            bool enable,
            CancellationToken cancellationToken);

    }
}
