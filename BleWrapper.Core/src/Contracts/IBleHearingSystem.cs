using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    /// <summary>
    /// Interface for any BLE hearingsystem.
    /// A hearingsystem is a seperation of individual <see cref="IBleHearingAid"/>s and their functionality for
    /// abstraction purposes. <br/>
    /// Per <see cref="Side"/> these are grouped to a single device with all their requirements for data flow and
    /// communication added on top.
    /// </summary>
    public interface IBleHearingSystem : IBasicHearingSystem<IBleHearingAid>
    {
        /// <summary>
        /// Occurs when the <see cref="BleWrapper.Core.Models.ConnectionState"/> of any <see cref="IBleHearingAid"/> changes.
        /// </summary>
        public event EventHandler<ConnectionStateChangeArgs> ConnectionStateChanged;

        /// <summary>
        /// Returns the current <see cref="BleWrapper.Core.Models.ConnectionState"/>.
        /// </summary>
        public ConnectionState ConnectionState { get; }

        /// <summary>
        /// Accessories of this hearingsystem.
        /// </summary>
        public IEnumerable<Side> Sides { get; }

        /// <summary>
        /// The master <see cref="Side"/> of this hearingsystems accessories
        /// </summary>
        public Side MasterSide { get; }

        /// <summary>
        /// Determines if all accessories are available.
        /// </summary>
        public bool IsComplete { get; }

        /// <summary>
        /// Determines if this hearingsystem has hearing aids on both sides.
        /// </summary>
        public bool IsBinaural() => System.Linq.Enumerable.Contains(Sides, Side.Left) && System.Linq.Enumerable.Contains(Sides, Side.Right);

        /// <summary>
        /// Determines if this hearingsystem has a hearing aid on one side only.
        /// </summary>
        public bool IsMonaural() => System.Linq.Enumerable.Contains(Sides, Side.Left) != System.Linq.Enumerable.Contains(Sides, Side.Right);

        /// <summary>
        /// Determines if this hearingsystem is selected. When this is false all <see cref="IBleHearingAid"/> have to
        /// be deselected.
        /// </summary>
        public bool IsSelected { get; }

        /// <summary>
        /// Returns the friendly name of the <see cref="IBleHearingSystem"/>.
        /// </summary>
        /// <returns>String based on the friendly name of the device.</returns>
        public string ToString();

        /// <summary>
        /// Returns the friendly name of one side of this hearingsystem.
        /// </summary>
        /// <param name="side"><see cref="Side"/> of the hearingsystem to return the friendly name for.</param>
        /// <returns>String based on the friendly name of the device.</returns>
        public string ToString(Side side);

        /// <summary>
        /// Determines if the hearingsystem has the given <see cref="Side"/>.
        /// </summary>
        /// <param name="side">The <see cref="Side"/> to test for.</param>
        /// <returns>True if this hearingsystem has the given <see cref="Side"/> else false.</returns>
        public bool HasSide(Side side);

        /// <summary>
        /// Select this one to mark it for connection. This is a redirect for all sides to
        /// <see cref="IBleHearingAid.SelectAsync(CancellationToken)"/>.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if the hearingsystem could be selected (both sides are accessible) else false.</returns>
        public Task<bool> SelectAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Deselects the hearingsystem. This is a redirect for all sides to
        /// <see cref="IBleHearingAid.UnselectAsync(CancellationToken)"/>.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>The <see cref="Task"/> for this operation.</returns>
        public Task DeselectAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Provides access to the <see cref="AcousticAddressManager"/>.
        /// </summary>
        public IBleAcousticAddressManager AcousticAddressManager { get; }

        /// <summary>
        /// Provides access to the <see cref="MicrophoneVolumeManager"/>.
        /// </summary>
        public IBleMicrophoneVolumeManager MicrophoneVolumeManager { get; }

        /// <summary>
        /// Provides access to the <see cref="CrosVolumeManager"/>.
        /// </summary>
        public IBleCrosVolumeManager CrosVolumeManager { get; }

        /// <summary>
        /// Provides access to the <see cref="AudioShoeManager"/>.
        /// </summary>
        public IBleAudioShoeManager AudioShoeManager { get; }

        /// <summary>
        /// Provides access to the <see cref="BabyBoomerManager"/>.
        /// </summary>
        public IBleBabyBoomerManager BabyBoomerManager { get; }

        /// <summary>
        /// Provides access to the <see cref="MaskModeManager"/>.
        /// </summary>
        public IBleMaskModeManager MaskModeManager { get; }

        /// <summary>
        /// Provides access to the <see cref="BatteryManager"/>.
        /// </summary>
        public IBleBatteryManager BatteryManager { get; }

        /// <summary>
        /// Provides access to the <see cref="DeviceStateManager"/>.
        /// </summary>
        public IBleDeviceStateManager DeviceStateManager { get; }

        /// <summary>
        /// Provides access to the <see cref="DiscoveryInformationManager"/>.
        /// </summary>
        public IBleDiscoveryInformationManager DiscoveryInformationManager { get; }

        /// <summary>
        /// Provides access to the <see cref="IBleModelNumberManager"/>.
        /// </summary>
        public IBleModelNumberManager ModelNumberManager { get; }

        /// <summary>
        /// Provides access to the <see cref="GattVersionManager"/>.
        /// </summary>
        public IBleGattVersionManager GattVersionManager { get; }

        /// <summary>
        /// Provides access to the <see cref="FapiServiceManager"/>.
        /// </summary>
        public IBleFapiServiceManager FapiServiceManager { get; }

        /// <summary>
        /// Provides access to the <see cref="FitBitDataManager"/>.
        /// </summary>
        public IBleFitBitDataManager FitBitDataManager { get; }

        /// <summary>
        /// Provides access to the <see cref="IntelliZoomManager"/>.
        /// </summary>
        public IBleIntelliZoomManager IntelliZoomManager { get; }

        /// <summary>
        /// Provides access to the <see cref="MicrophoneMuteManager"/>.
        /// </summary>
        public IBleMicrophoneMuteManager MicrophoneMuteManager { get; }

        /// <summary>
        /// Provides access to the <see cref="MotionManager"/>.
        /// </summary>
        public IBleMotionManager MotionManager { get; }

        /// <summary>
        /// Provides access to the <see cref="NeleManager"/>.
        /// </summary>
        public IBleNeleManager NeleManager { get; }

        /// <summary>
        /// Provides access to the <see cref="OperationTimerManager"/>.
        /// </summary>
        public IBleOperationTimerManager OperationTimerManager { get; }

        /// <summary>
        /// Provides access to the <see cref="PlatformManager"/>.
        /// </summary>
        public IBlePlatformManager PlatformManager { get; }


        /// <summary>
        /// Provides access to the <see cref="ProgramManager"/>.
        /// </summary>
        public IBleProgramManager ProgramManager { get; }

        /// <summary>
        /// Provides access to the <see cref="ProgrammingServiceManager"/>.
        /// </summary>
        public IBleProgrammingServiceManager ProgrammingServiceManager { get; }

        /// <summary>
        /// Provides access to the <see cref="ProtocolsManager"/>.
        /// </summary>
        public IBleProtocolsManager ProtocolsManager { get; }

        /// <summary>
        /// Provides access to the <see cref="SlnfManager"/>.
        /// </summary>
        public IBleSlnfManager SlnfManager { get; }

        /// <summary>
        /// Provides access to the <see cref="SoundBalanceManager"/>.
        /// </summary>
        public IBleSoundBalanceManager SoundBalanceManager { get; }


        /// <summary>
        /// Provides access to the <see cref="SystemSoundsManager"/>.
        /// </summary>
        public IBleSystemSoundsManager SystemSoundsManager { get; }

        /// <summary>
        /// Provides access to the <see cref="StandbyManager"/>.
        /// </summary>
        public IBleStandbyManager StandbyManager { get; }

        /// <summary>
        /// Provides access to the <see cref="StreamingManager"/>.
        /// </summary>
        public IBleStreamingManager StreamingManager { get; }

        /// <summary>
        /// Provides access to the <see cref="TeleCoilManager"/>.
        /// </summary>
        public IBleTeleCoilManager TeleCoilManager { get; }

        /// <summary>
        /// Provides access to the <see cref="TeleAudiologyManager"/>.
        /// </summary>
        public IBleTeleAudiologyManager TeleAudiologyManager { get; }

        /// <summary>
        /// Provides access to the <see cref="TinnitusManager"/>.
        /// </summary>
        public IBleTinnitusManager TinnitusManager { get; }

        /// <summary>
        /// Provides access to the <see cref="FirmwareVersionManager"/>.
        /// </summary>
        public IBleFirmwareVersionManager FirmwareVersionManager { get; }

        /// <summary>
        /// Provides access to the <see cref="RuleSetVersionManager"/>.
        /// </summary>
        public IBleRuleSetVersionManager RuleSetVersionManager { get; }

        /// <summary>
        /// Provides access to the <see cref="RfManager"/>.
        /// </summary>
        public IBleRfManager RfManager { get; }

        /// <summary>
        /// Provides access to the <see cref="RfVersionManager"/>.
        /// </summary>
        public IBleRfVersionManager RfVersionManager { get; }

        /// <summary>
        /// Provides access to the <see cref="VolumeManager"/>.
        /// </summary>
        public IBleVolumeManager VolumeManager { get; }


        /// <summary>
        /// Provides access to the <see cref="BondingTableManager"/>. (<b>Obsolete: Use <see cref="StreamingManager"/> instead.</b>)
        /// </summary>
        [Obsolete("Use Streaming Manager instead.")]
        public IBleBondingTableManager BondingTableManager { get; }

        /// <summary>
        /// Provides access to the <see cref="ConfigurationManager"/>. (<b>Obsolete: No not read configuration directly. Just access the values you're interested in by the manager. Like number of  programs -> ProgramManager.GetNumberOfPrograms()</b>)
        /// </summary>

        [Obsolete("No not read configuration directly. Just access the values you're interested in by the manager. Like number of  programs -> ProgramManager.GetNumberOfPrograms()")]
        public IBleConfigurationManager ConfigurationManager { get; }

        /// <summary>
        /// DO NOT USE! Get the bond state from the <see cref="DeviceStateManager"/> via GetBondState(), it takes the side as parameter. 
        /// </summary>
        [Obsolete("User IBleDeviceStateManager.GetBondState instead.")]
        public bool IsBonded { get; }

        /// <summary>
        /// Use <see cref="MasterSide"/> to retrieve the master hearing aid of this hearingsystem and use
        /// the <see cref="GetHearingAid"/> method to retrieve any the hearing aids of this hearingsystem.
        /// </summary>
        [Obsolete("User MasterSide instead.")]
        public IBleHearingAid Master { get; }

        /// <summary>
        /// Returns the <see cref="IBleHearingAid"/> of a <see cref="Side"/> for this hearingsystem.
        /// </summary>
        /// <param name="side"><see cref="Side"/> of the <see cref="IBleHearingAid"/> to retrieve.</param>
        /// <returns>The <see cref="IBleHearingAid"/> or null if the <see cref="IBleHearingAid"/> cannot be found.</returns>
        [Obsolete("There should be no need to access a hearing aid directly. You can access all information via the respective manager and side information.")]
        public IBleHearingAid GetHearingAid(Side side);

        /// <summary>
        /// Provides access to the <see cref="FlightModeManager"/>. (<b>Obsolete: Use <see cref="RfManager"/> instead.</b>)
        /// </summary>
        [Obsolete("Use RfManager instead")]
        public IBleFlightModeManager FlightModeManager { get; }
         
    }
}
