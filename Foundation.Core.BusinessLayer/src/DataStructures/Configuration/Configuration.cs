/*
 * Holds the settings read from one hearing aid's configuration file as plain settable properties:
 * firmware version, checksum, brand, platform, battery, device and CROS types, feature flags,
 * indicator switches, step sizes and the list of programs. HasProgram is the only logic; it reads
 * a ProgramId as a position in Programs.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.Models;

namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    /// <summary>
    /// Configuration of one hearing aid as read from its configuration file.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Checksum of a configuration that was not read (yet).
        /// </summary>
        public const int InvalidChecksum = -1;

        public Version FirmwareVersion { get; set; }

        public int Checksum { get; set; }

        public Brand Brand { get; set; }

        public Platform Platform { get; set; }

        public BatteryType BatteryType { get; set; }

        public DeviceType DeviceType { get; set; }

        public HiCrosType HiCrosType { get; set; }

        public bool ArcEnabled { get; set; }

        public bool ArcPairingOverRfDisabled { get; set; }

        public bool NeleAvailable { get; set; }

        public bool BinauralFitted { get; set; }

        public bool IntelliZoomAvailable { get; set; }

        public bool IntelliLookAvailable { get; set; }

        public bool SideLookAvailable { get; set; }

        public bool AutomaticActivityDetectionEnabled { get; set; }

        public int VcStepSize { get; set; }

        public int ScStepSize { get; set; }

        public int TinnitusVcStepSize { get; set; }

        public bool HearingProgramChangeIndicatorEnabled { get; set; }

        public bool LowBatteryIndicatorEnabled { get; set; }

        public bool VcChangeIndicatorEnabled { get; set; }

        public bool VcPowerOnPosIndicatorEnabled { get; set; }

        public bool VcLimitIndicatorEnabled { get; set; }

        public bool VolumeControlDecoupled { get; set; }

        public bool TinnitusVolumeControlDecoupled { get; set; }

        /// <summary>
        /// Starts as an empty list, so HasProgram returns false for every id until programs are
        /// added; the setter may still store null, and HasProgram checks for that.
        /// </summary>
        public List<Program> Programs { get; set; } = new List<Program>();

        /// <summary>
        /// True when <see cref="Programs"/> holds an entry at the index of <paramref name="programId"/>.
        /// </summary>
        public bool HasProgram(ProgramId programId)
        {
            // The enum value is used directly as the list index: with three programs, ids 0, 1 and
            // 2 give true, while 3 gives false. A cast enum can hold any int, so a negative value
            // is rejected before Count is compared.
            var index = (int)programId;
            return index >= 0 && Programs != null && index < Programs.Count;
        }
    }
}
