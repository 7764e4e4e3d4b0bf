/*
 * Keeps the paired hearing system's identifiers under four configuration keys, one Bluetooth key
 * and one acoustic key for each side. The store methods write each side's GUID as text, the get
 * methods read both sides of one kind at the same time and parse them back into a side-to-GUID
 * dictionary, and the delete methods remove both keys of one kind. Bluetooth and acoustic
 * identifiers are kept apart, so clearing one kind leaves the other stored. Values written by any
 * store method must be GUID text, because the reads parse them with Guid.Parse.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions;
using Component.Contracts;
using WSA.Foundation.Logger;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Shared.Abstractions.Models;
using RENBEVIA = WSA;

namespace DRALADEX.Core.Services.HearingSystem
{
    /// <summary>
    /// Stores the left and right identifiers of paired Bluetooth and acoustic hearing systems in
    /// configuration as strings.
    /// </summary>
    public class HearingSystemPersistenceService : IHearingSystemPersistenceService
    {
        /// <summary>
        /// The only state. Every read, write and delete goes through this service, using the keys
        /// in ConfigurationKeys.
        /// </summary>
        private readonly IConfigurationService _configurationService;

        public HearingSystemPersistenceService(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        /// <summary>
        /// Removes both Bluetooth keys together. The acoustic keys stay stored.
        /// </summary>
        public void DeleteBluetoothHearingSystem()
        {
            Log.Message("Deleting the Bluetooth HearingSystem Guids");
            _configurationService.DeleteConfiguration<string>(ConfigurationKeys.LeftBluetoothGuid);
            _configurationService.DeleteConfiguration<string>(ConfigurationKeys.RightBluetoothGuid);
        }

        /// <summary>
        /// Removes both acoustic keys together. The Bluetooth keys stay stored.
        /// </summary>
        public void DeleteAcousticHearingSystem()
        {
            Log.Message("Deleting the Acoustic HearingSystem Guids");
            _configurationService.DeleteConfiguration<string>(ConfigurationKeys.LeftAcousticGuid);
            _configurationService.DeleteConfiguration<string>(ConfigurationKeys.RightAcousticGuid);
        }

        /// <summary>
        /// Returns zero, one or two entries. Example: only the left key holds GUID text, so the
        /// dictionary has a single Side.Left entry and the log reports a count of 1.
        /// </summary>
        public async Task<Dictionary<Side,Guid>> GetStoredBluetoothIds()
        {
            Log.Message("Getting the saved Bluetooth HearingSystem Guids");
            var leftGuidTask = _configurationService.GetConfiguration<string>(ConfigurationKeys.LeftBluetoothGuid);
            var rightGuid = _configurationService.GetConfiguration<string>(ConfigurationKeys.RightBluetoothGuid);
            // Task.WhenAll waits for both reads to finish without blocking the calling thread. The
            // awaits that follow then complete at once.
            await Task.WhenAll(leftGuidTask, rightGuid);

            // Result is read only after WhenAll has completed, so these log lines do not wait.
            Log.Message($"left Guid {leftGuidTask.Result}");
            Log.Message($"right Guid {rightGuid.Result}");
            var leftGuidString = await leftGuidTask;
            var rightGuidString = await rightGuid;

            var guids = new Dictionary<Side, Guid>();
            // An empty or missing value means that side was never stored, and that side is left
            // out of the result. A non-empty value that is not a GUID makes Guid.Parse throw.
            if (!string.IsNullOrEmpty(leftGuidString))
            {
                guids.Add(Side.Left, Guid.Parse(leftGuidString));
            }
            if (!string.IsNullOrEmpty(rightGuidString))
            {
                guids.Add(Side.Right, Guid.Parse(rightGuidString));
            }

            Log.Message($"Get Stored GUIDs: {guids.Count}");
            return guids;
        }

        /// <summary>
        /// Uses the same parsing rules as the Bluetooth read, but for the acoustic keys. The values
        /// are logged after they are awaited.
        /// </summary>
        public async Task<Dictionary<Side, Guid>> GetStoredAcousticIds()
        {
            Log.Message("Getting the saved Acoustic HearingSystem Guids");
            var leftArcTask = _configurationService.GetConfiguration<string>(ConfigurationKeys.LeftAcousticGuid);
            var rightArcTask = _configurationService.GetConfiguration<string>(ConfigurationKeys.RightAcousticGuid);
            await Task.WhenAll(leftArcTask, rightArcTask);
            var leftArcGuidString = await leftArcTask;
            var rightArcGuidString = await rightArcTask;
            Log.Message("left Guid " + leftArcGuidString);
            Log.Message("right Guid " + rightArcGuidString);

            var guids = new Dictionary<Side, Guid>();
            if (!string.IsNullOrEmpty(leftArcGuidString))
            {
                guids.Add(Side.Left, Guid.Parse(leftArcGuidString));
            }
            if (!string.IsNullOrEmpty(rightArcGuidString))
            {
                guids.Add(Side.Right, Guid.Parse(rightArcGuidString));
            }

            Log.Message($"Get Stored GUIDs: {guids.Count}");
            return guids;
        }

        /// <summary>
        /// Acoustic identifiers come from DeviceInformation, while the Bluetooth overload takes
        /// them from DiscoveryInformation.
        /// </summary>
        public void StoreAcousticHearingSystem(RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem hearingSystem)
        {
            Log.Message($"Saving the saved Acoustic HearingSystem for {hearingSystem}");
            // Only the sides present on the system are written. A side that is absent keeps its
            // previously stored identifier.
            if (hearingSystem.HasSide(Side.Left))
            {
                // SetConfiguration is not awaited, so the write may still be pending when this
                // method returns.
                _configurationService.SetConfiguration(
                    ConfigurationKeys.LeftAcousticGuid,
                    hearingSystem.DeviceInformation().GetGuid(Side.Left).ToString());
            }

            if (hearingSystem.HasSide(Side.Right))
            {
                _configurationService.SetConfiguration(
                    ConfigurationKeys.RightAcousticGuid,
                    hearingSystem.DeviceInformation().GetGuid(Side.Right).ToString());
            }
        }

        /// <summary>
        /// Writes the discovery GUID of each present side as text, which GetStoredBluetoothIds
        /// later parses back.
        /// </summary>
        public void StoreBluetoothHearingSystem(RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem hearingSystem)
        {
            Log.Message($"Saving the saved Bluetooth HearingSystem for {hearingSystem}");
            if (hearingSystem.HasSide(Side.Left))
            {
                _configurationService.SetConfiguration(
                    ConfigurationKeys.LeftBluetoothGuid,
                    hearingSystem.DiscoveryInformation().GetGuid(Side.Left).ToString());
            }

            if (hearingSystem.HasSide(Side.Right))
            {
                _configurationService.SetConfiguration(
                    ConfigurationKeys.RightBluetoothGuid,
                    hearingSystem.DiscoveryInformation().GetGuid(Side.Right).ToString());
            }
        }

        /// <summary>
        /// Stores the string exactly as given, without parsing it. An empty string later reads back
        /// as a missing side, and GetStoredBluetoothIds parses any other value.
        /// </summary>
        public void StoreBluetoothHearingSystem(Side side, string guid)
        {
            Log.Message($"Saving the saved Bluetooth HearingSystem from foundation data {side}, {guid}");
            // Any side other than Left is stored as Right.
            if (side == Side.Left)
            {
                _configurationService.SetConfiguration(ConfigurationKeys.LeftBluetoothGuid, guid);
            }
            else 
            {
                _configurationService.SetConfiguration(ConfigurationKeys.RightBluetoothGuid, guid);
            }
        }
    }
}
