using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Locator = Foundation.Core.BusinessLayer.Locator.BasicLocator;
using BusinessLayer = Foundation.Core.BusinessLayer;

using static BleWrapper.Core.Internals.GattServices.DeviceInformation.FirmwareRevision;
using static BleWrapper.Core.Internals.GattServices.DeviceInformation.FirmwareVersionParser;
using static Foundation.Core.BusinessLayer.Logger.Log;

using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;

// ReSharper disable once CheckNamespace
namespace BleWrapper.Core.Internals.Manager.VersionManager
{
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    /// <summary>
    /// Caches one firmware version per ear, read once from the device firmware revision
    /// characteristic and cleared on disconnect, so a reconnected device, possibly updated, is read
    /// again.
    /// </summary>
    internal class BleFirmwareVersionManager : IBleFirmwareVersionManager
    {
        private IBleHearingSystemInternal HearingSystem { get; }

        private Version _firmwareVersionLeft;
        private Version _firmwareVersionRight;
        public event EventHandler<VersionArgs> FirmwareVersionChanged;

        /// <summary>
        /// Handles the FirmwareVersion of the hearing aids and send Notification.
        /// </summary>
        /// <param name="hearingSystem">The hearing system.</param>
        public BleFirmwareVersionManager(IBleHearingSystemInternal hearingSystem)
        {
            HearingSystem = hearingSystem;

            if (HearingSystem.HasLeft())
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;

            if (HearingSystem.HasRight())
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
        }

        /// <summary>
        /// Gets fimware version asynchronously.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <returns>The <see cref="Version"/>.</returns>
        public async ValueTask<Version> GetFirmwareVersionAsync(
            BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken)
        {
            // A concurrent first call can read the characteristic twice, and each read raises
            // FirmwareVersionChanged. Side.None throws InvalidSideException from GetVersion.
            if (GetVersion(side) != null)
                return GetVersion(side);

            var version = await ReadFirmwareRevisionAsync(side, cancellationToken).ConfigureAwait(false);
            SetVersion(side, version);

            return version;
        }

        /// <summary>
        /// Reads the firmware revision asynchronously
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <returns>The Firmware version.</returns>
        /// <exception cref="InvalidValueException">Firmware version is empty.</exception>
        public async Task<Version> ReadFirmwareRevisionAsync(
            BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken)
        {
            // The same read also yields the rule set version, which is passed on to its own
            // manager as a side effect.
            var characteristicEventArgs = await HearingSystem.GetHearingAidInternal(side)
                .ReadAsync(Characteristic, cancellationToken, "ReadFirmwareRevisionAsync")
                .ConfigureAwait(false);

            // An empty payload is rejected before parsing. A payload that is present but
            // unparseable is handled, or not, by the parser.
            if (characteristicEventArgs.Data.Length == 0)
                throw new InvalidValueException("Firmware version is empty.");

            // ReSharper disable once PossibleNullReferenceException
            var value = Encoding.UTF8.GetString(characteristicEventArgs.Data, 0, characteristicEventArgs.Data.Length);
            var firmwareVersion = GetFirmwareVersion(value);
            var ruleSetVersion = GetRuleSetVersion(value);

            // A missing rule set version leaves the previously stored rule set version untouched.
            if (ruleSetVersion != null)
                HearingSystem.RuleSetVersionManagerInternal.SetVersion(side, ruleSetVersion);

            return firmwareVersion;
        }

        /// <summary>
        /// Gets the firmware version.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <returns>The Version.</returns>
        /// <exception cref="InvalidSideException"></exception>
        internal Version GetVersion(BusinessLayer.DataStructures.Configuration.Side side)
        {
            // Unlike the volume manager, an unknown side throws here instead of falling back to
            // the right ear.
            switch (side)
            {
                case BusinessLayer.DataStructures.Configuration.Side.Left:
                    return _firmwareVersionLeft;
                case BusinessLayer.DataStructures.Configuration.Side.Right:
                    return _firmwareVersionRight;
                default:
                    throw new InvalidSideException(side);
            }
        }

        /// <summary>
        /// Sets the firmware version.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="value">The Version.</param>
        internal void SetVersion(BusinessLayer.DataStructures.Configuration.Side side, Version value)
        {
            // Side.None is ignored here, although a non-null value would still be logged and
            // announced.
            switch (side)
            {
                case BusinessLayer.DataStructures.Configuration.Side.Left:
                    _firmwareVersionLeft = value;
                    break;
                case BusinessLayer.DataStructures.Configuration.Side.Right:
                    _firmwareVersionRight = value;
                    break;
            }

            // Clearing on disconnect raises no event, so subscribers only learn of new versions,
            // never of removals.
            if (value == null)
                return;

            Message($"{side} Firmware Version is set to {value}.", HearingSystem.ToString(side),
               BusinessLayer.Logger.LogChannels.Internal);

            // Raise the FirmwareVersionChanged event
            FirmwareVersionChanged?.Invoke(this, new VersionArgs(value, side));
        }

        /// <summary>
        /// Called when the right connection state changes.
        /// </summary>
        /// <param name="sender">The Sender.</param>
        /// <param name="e">The <see cref="ConnectionState"/> instance containing the event data.</param>
        private void OnConnectionStateChangedRight(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(BusinessLayer.DataStructures.Configuration.Side.Right, e);
        }

        /// <summary>
        /// Called when the left connection state changes.
        /// </summary>
        /// <param name="sender">The Sender.</param>
        /// <param name="e">The <see cref="ConnectionState"/> instance containing the event data.</param>
        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(BusinessLayer.DataStructures.Configuration.Side.Left, e);
        }

        /// <summary>
        /// Called when the connection state changes.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="state">The State.</param>
        private void OnConnectionStateChanged(BusinessLayer.DataStructures.Configuration.Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
                return;

            // The null check avoids a redundant store on repeated disconnect events; SetVersion
            // with null is silent anyway.
            if (GetVersion(side) != null)
                SetVersion(side, null);
        }
    }
}
