/*
 * Flat settings record for one device and its program slots, encoded and decoded field by field by
 * the QR code configuration builders. The builders write booleans as 1 or 0 and numbers in their
 * default string form. The D9 layout carries the properties up to HiName plus QrCheckSum, and the
 * D10 layout carries all of them.
 */
using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class AppSmartRelayConfigDto
    {
        /// <summary>
        /// Also included as a term in the QrCheckSum sum.
        /// </summary>
        public int Checksum { get; set; }
        public int PricePoint { get; set; }
        /// <summary>
        /// Chooses the layout in QrCodeConfigManager: 0 or 1 for D9, 2 for D10.
        /// </summary>
        public int Platform { get; set; }
        public int HiSide { get; set; }
        public int AppType { get; set; }
        public int MinorVersion { get; set; }
        public int MajorVersion { get; set; }
        public int RegCount { get; set; }
        public int BrandCode { get; set; }
        public bool BrandNeutral { get; set; }
        public int FirmwareMajorVersion { get; set; }
        public int FirmwareMinorVersion { get; set; }
        public bool SmartPairing { get; set; }
        public bool UseArc { get; set; }
        public bool Binaural { get; set; }
        public int NumberActivePrograms { get; set; }
        public int MaximumIntelliZoomPosition { get; set; }
        public int IntelliZoomDefaultPosition { get; set; }
        public bool SideLookAvailable { get; set; }
        public bool IntelliLookAvailable { get; set; }
        public bool IntelliZoomAvailable { get; set; }
        public int VolumeControlSize { get; set; }
        public int SoundControlSize { get; set; }
        public int TinnitusMaskerVolumeControl { get; set; }
        /// <summary>
        /// Written as a single raw field between separators.
        /// </summary>
        public string HiName { get; set; }
        /// <summary>
        /// From here through WirelessMasterDevice, the properties appear only in the D10 layout.
        /// </summary>
        public bool StandbyDecoupled { get; set; }
        public bool CrosStreamingDevice { get; set; }
        public bool ClusterFittedDevice { get; set; }
        public bool ArcPairingAcousticallyDisabled { get; set; }
        public bool ArcPairingOverRfDisabled { get; set; }
        public bool IsArcPairingOverMiDisabled { get; set; }
        public int StaticArcAddress { get; set; }
        public bool IndicatorProgramChangeAvailable { get; set; }
        public bool IndicatorSpatialConfiguratorSpanAvailable { get; set; }
        public bool IndicatorVolumeChangeAvailable { get; set; }
        public bool IndicatorVolumeChangeLimitAvailable { get; set; }
        public bool IndicatorVolumeControlPowerOnPositionAvailable { get; set; }
        public bool IndicatorLowBatteryAvailable { get; set; }
        public bool IndicatorAvailableReserved7 { get; set; }
        public bool IndicatorAvailableReserved8 { get; set; }
        public bool IndicatorAvailableReserved9 { get; set; }
        public bool IndicatorAvailableReserved10 { get; set; }
        public bool IndicatorAvailableReserved11 { get; set; }
        public bool IndicatorAvailableReserved12 { get; set; }
        public bool IndicatorAvailableReserved13 { get; set; }
        public bool IndicatorAvailableReserved14 { get; set; }
        public bool IndicatorAvailableReserved15 { get; set; }
        public bool IndicatorAvailableReserved16 { get; set; }
        public bool VolumeControlDecoupled { get; set; }
        public bool TinnitusVolumeControlDecoupled { get; set; }
        public bool AutomaticActivityDetection { get; set; }
        public bool FineTuningEnabled { get; set; }
        public bool FitBitEnabled { get; set; }
        public int BatteryType { get; set; }
        public int EqualizerMode { get; set; }
        public int DeviceType { get; set; }
        public int WirelessMasterDevice { get; set; }
        /// <summary>
        /// Set by the builders from CalcChecksum when encoding, and compared against a recomputed
        /// value when decoding.
        /// </summary>
        public int QrCheckSum { get; set; }
        /// <summary>
        /// At most six entries are accepted when encoding; decoding always yields six.
        /// </summary>
        public IList<ProgramSlotConfigDto> ProgramSlotConfig { get; set; }
    }
}
