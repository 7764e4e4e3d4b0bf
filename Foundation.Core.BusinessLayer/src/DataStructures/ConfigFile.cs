/*
 * Holds the settings read from a pair of hearing aids: values that can differ per ear come as
 * Left/Right pairs, the rest once for both sides. IConfigFileManager stores and returns it, and
 * ConfigFileDto can carry it so a command fills this same object in place rather than a copy. A
 * new instance starts with an empty ProgramList rather than null, while its strings start null.
 */
using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Configuration file of a hearing aid (both sides), as read over the FAPI services.
    /// </summary>
    public class ConfigFile
    {
        public int Id { get; set; }

        public bool RfOffInd { get; set; }

        public bool Ftbr { get; set; }

        public bool EqMode { get; set; }

        /// <summary>
        /// A separate count filled from the aid; nothing in this class ties it to
        /// ProgramList.Count, so the two can differ.
        /// </summary>
        public int NumberActivePrograms { get; set; }

        public int VcStepSize { get; set; }

        public int ScStepSize { get; set; }

        public int TinnitusStepSize { get; set; }

        public int CrcLeft { get; set; }

        public int CrcRight { get; set; }

        public int FirmwareMajorVersionLeft { get; set; }

        public int FirmwareMajorVersionRight { get; set; }

        public int FirmwareMinorVersionLeft { get; set; }

        public int FirmwareMinorVersionRight { get; set; }

        /// <summary>
        /// One major version covers both sides, while the minor version has a left and a right
        /// value.
        /// </summary>
        public int TemplateMajorVersion { get; set; }

        public int TemplateMinorVersionLeft { get; set; }

        public int TemplateMinorVersionRight { get; set; }

        public int StaticArcAddressLeft { get; set; }

        public int StaticArcAddressRight { get; set; }

        public int BatteryTypeLeft { get; set; }

        public int BatteryTypeRight { get; set; }

        public int DeviceTypeLeft { get; set; }

        public int DeviceTypeRight { get; set; }

        public int WlsMasterDeviceLeft { get; set; }

        public int WlsMasterDeviceRight { get; set; }

        public int ConfigRegisterCount { get; set; }

        public int BrandCode { get; set; }

        public int Platform { get; set; }

        public int IntelliZoomMaxPos { get; set; }

        public int IntelliZoomDefaultPos { get; set; }

        public int CrosStreamingDevice { get; set; }

        public bool ArcEnabled { get; set; }

        public bool ArcPairingOverRfDisabled { get; set; }

        public bool ArcPairingAcousticallyDisabled { get; set; }

        public bool ArcPairingOverMiDisabled { get; set; }

        public bool BinuaralFitted { get; set; }

        public bool VcDecoupled { get; set; }

        public bool TinnitusDecoupled { get; set; }

        public bool StandbyDecoupled { get; set; }

        public bool IntelliZoomAvailable { get; set; }

        public bool IntelliLookAvailable { get; set; }

        public bool SideLookAvailable { get; set; }

        public bool NeleAvailable { get; set; }

        public bool NeutralBrandFlag { get; set; }

        public bool Aad { get; set; }

        public bool Fb4H { get; set; }

        public bool SmartPairingEnabled { get; set; }

        public bool BoostRequested { get; set; }

        public bool OwnVoiceDetectionTraining { get; set; }

        public bool LockHiUserControl { get; set; }

        public bool StandbyAppControl { get; set; }

        public bool ClusterFittedDevice { get; set; }

        public bool DesktopMicEnabled { get; set; }

        /// <summary>
        /// These indicator flags, through IZoomInd, hold one value for both sides, with no
        /// left/right pair.
        /// </summary>
        public bool ProgramChangeInd { get; set; }

        public bool VcChangeInd { get; set; }

        public bool VcLimitInd { get; set; }

        public bool VcPowerOnPosInd { get; set; }

        public bool LowBatteryInd { get; set; }

        public bool IZoomInd { get; set; }

        /// <summary>
        /// Null until set, unlike ProgramList, which starts as an empty list.
        /// </summary>
        public string HiNameLeft { get; set; }

        public string HiNameRight { get; set; }

        /// <summary>
        /// Starts as an empty list so programs can be added at once, but the setter accepts null,
        /// so code reading a loaded file may still meet null here.
        /// </summary>
        public IList<Program> ProgramList { get; set; } = new List<Program>();
    }
}
