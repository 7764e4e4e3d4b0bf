using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig.AcousticInformation;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.GattConfig.BondingInformation;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace BleWrapper.Core.Contracts
{
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using BondState = BleWrapper.Core.Models.BondState;
    /// <summary>
    /// Interface for Bluetooth low energy hearing aid that holds information about GATT and provides access to it.
    /// </summary>
    public interface IBleHearingAid : IBasicHearingAid
    {
        /// <summary>
        /// Occurs when any property of this class changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Determines if the hearingaid is selected.
        /// </summary>
        public bool IsSelected { get; }

        /// <summary>
        /// Occurs when the <see cref="ActiveProgramInformation"/> changed.
        /// </summary>
        [Obsolete("We abstracted Active Program Info into dedicated manager (Arc, AudioLevels, FitBitData, Nele, OperationTime, PowerManagement, Sounds, Streaming Source, TeleAudiology, UserControl). So each of them is holding this information. You can find all of them in IBleHearingSystem.")]
        public ActiveProgramInformation ActiveProgramInformation { get; set; }

        /// <summary>
        /// Provides access to the bonding information.
        /// </summary>
        [Obsolete("Use IBleHearingSystem.StreamingManager instead ")]
        public BondingServiceInformation BondingServiceInformation { get; set; }

        /// <summary>
        /// Provides access to the acoustic information.
        /// </summary>
        [Obsolete("Use IBleHearingSystem.AcousticAddressManager instead")]

        public AcousticInformation AcousticInformation { get; set; }

        /// <summary>
        /// Returns the current <see cref="BondState"/>.
        /// </summary>
        public BondState BondState { get; }

        /// <summary>
        /// Returns the current <see cref="ConnectionState"/>.
        /// </summary>
        public ConnectionState ConnectionState { get; }

        /// <summary>
        /// Select this one to connect to it. All selected hearingaids are the input for the next higher level.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        public Task<bool> SelectAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Deselects the hearingaids and removes it from the input of the next higher level.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        public Task UnselectAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Occurs when the <see cref="ConnectionState"/> changes.
        /// </summary>
        public event EventHandler<ConnectionState> ConnectionStateChanged;

        /// <summary>
        /// Tries to reconnect the <see cref="IBleHearingAid"/>.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if reconnect was successful.</returns>
        [Obsolete("Do not use this method. It will not trigger any connection. Auto connect will handle connection. There is no point in interfering with it.")]
        public Task<bool> ReconnectAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Returns the friendly name of the <see cref="IBleHearingAid"/>.
        /// </summary>
        /// <returns>String based on the friendly name of the device.</returns>
        public string ToString();
    }
}
