/*
 * Holds a device configuration as plain settable properties: integer versions, counts, step sizes
 * and positions, many boolean flags, a name and a list of Program entries. The only logic is
 * ToString, which renders a readable, line-per-field dump for logging or display. It reads the
 * properties without changing them, so it can be called at any time, including before anything is
 * assigned.
 */
using System.Collections.Generic;
using System.Text;
using BleWrapper.Core.GattConfig.ActiveProgramInfo;

namespace BleWrapper.Core.GattConfig.ConfigurationInformation
{
    public class ConfigurationInformation
    {
        public int Id { get; set; }

        public int Crc { get; set; }

        /// <summary>
        /// Starts at -1, while every other int property here starts at 0. ToString does not print
        /// it.
        /// </summary>
        public int ConfigFileCheckCrc { get; set; } = -1;

        public int TemplateMinorVersion { get; set; }

        public int TemplateMajorVersion { get; set; }

        public int ConfigRegisterCount { get; set; }

        public int BrandCode { get; set; }

        public bool NeutralBrandFlag { get; set; }

        public bool NeleAvailable { get; set; }

        public int FirmwareMinorVersion { get; set; }

        public int FirmwareMajorVersion { get; set; }

        public bool SmartPairingEnabled { get; set; }

        public bool BinauralFitted { get; set; }

        public bool BoostRequested { get; set; }

        public bool OwnVoiceDetectionTraining { get; set; }

        public bool LockHiUserControl { get; set; }

        public bool StandByAppControl { get; set; }

        public bool StandbyDecoupled { get; set; }

        public bool CrosStreamingDevice { get; set; }

        public bool ClusterFittedDevice { get; set; }

        public bool ArcEnabled { get; set; }

        public bool DesktopMicEnabled { get; set; }

        public bool IntelliLookAvailable { get; set; }

        public bool IntelliZoomAvailable { get; set; }

        public bool SideLookAvailable { get; set; }

        public bool ArcPairingAcousticallyDisabled { get; set; }

        public bool ArcPairingOverRfDisabled { get; set; }

        public bool ArcPairingOverMiDisabled { get; set; }

        public int Platform { get; set; }

        public int VcStepSize { get; set; }

        public int ScStepSize { get; set; }

        public int TinnitusStepSize { get; set; }

        public int IntelliZoomMaxPos { get; set; }

        public int IntelliZoomDefaultPos { get; set; }

        public int StaticArcAddress { get; set; }

        public bool ProgramChangeInd { get; set; }

        public bool IZoomInd { get; set; }

        public bool VcChangeInd { get; set; }

        public bool VcLimitInd { get; set; }

        public bool VcPowerOnPosInd { get; set; }

        public bool LowBatteryInd { get; set; }

        public bool RfOffInd { get; set; }

        public bool VcDecoupled { get; set; }

        public bool TinnitusDecoupled { get; set; }

        public bool Aad { get; set; }

        public bool Ftbr { get; set; }

        public bool Fb4H { get; set; }

        public int BatteryType { get; set; }

        public bool EqMode { get; set; }

        /// <summary>
        /// Starts as an empty list, but the setter accepts null, which is why ToString checks it
        /// before counting or iterating.
        /// </summary>
        public IList<Program> ProgramList { get; set; } = new List<Program>();

        public int DeviceType { get; set; }

        public bool WlsMasterDevice { get; set; }

        public string HiName { get; set; }

        /// <summary>
        /// Writes one "Name = value" line per field, but only for a subset. Id, ConfigFileCheckCrc,
        /// TemplateMajorVersion, ConfigRegisterCount, NeutralBrandFlag, NeleAvailable,
        /// OwnVoiceDetectionTraining and RfOffInd are not printed, and VcLimitInd comes before
        /// VcChangeInd. Booleans render as True or False, so Crc = 42 with ArcEnabled set gives the
        /// lines "Crc = 42" and "ArcEnabled = True".
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("Crc = " + Crc);
            sb.AppendLine("TemplateMinorVersion = " + TemplateMinorVersion);
            sb.AppendLine("BrandCode = " + BrandCode);
            sb.AppendLine("FirmwareMajorVersion = " + FirmwareMajorVersion);
            sb.AppendLine("FirmwareMinorVersion = " + FirmwareMinorVersion);
            sb.AppendLine("SmartPairingEnabled = " + SmartPairingEnabled);
            sb.AppendLine("BinauralFitted = " + BinauralFitted);
            sb.AppendLine("BoostRequested = " + BoostRequested);
            sb.AppendLine("LockHiUserControl = " + LockHiUserControl);
            sb.AppendLine("StandbyDecoupled = " + StandbyDecoupled);
            sb.AppendLine("CrosStreamingDevice = " + CrosStreamingDevice);
            sb.AppendLine("ClusterFittedDevice = " + ClusterFittedDevice);
            sb.AppendLine("ArcEnabled = " + ArcEnabled);
            sb.AppendLine("DesktopMicEnabled = " + DesktopMicEnabled);
            sb.AppendLine("IntelliLookAvailable = " + IntelliLookAvailable);
            sb.AppendLine("IntelliZoomAvailable = " + IntelliZoomAvailable);
            sb.AppendLine("SideLookAvailable = " + SideLookAvailable);
            sb.AppendLine("ArcPairingAcousticallyDisabled = " + ArcPairingAcousticallyDisabled);
            sb.AppendLine("ArcPairingOverRfDisabled = " + ArcPairingOverRfDisabled);
            sb.AppendLine("ArcPairingOverMiDisabled = " + ArcPairingOverMiDisabled);
            sb.AppendLine("Platform = " + Platform);
            sb.AppendLine("StandByAppControl = " + StandByAppControl);
            sb.AppendLine("VcStepSize = " + VcStepSize);
            sb.AppendLine("ScStepSize = " + ScStepSize);
            sb.AppendLine("TinnitusStepSize = " + TinnitusStepSize);
            sb.AppendLine("IntelliZoomMaxPos = " + IntelliZoomMaxPos);
            sb.AppendLine("IntelliZoomDefaultPos = " + IntelliZoomDefaultPos);
            sb.AppendLine("StaticArcAddress = " + StaticArcAddress);
            sb.AppendLine("ProgramChangeInd = " + ProgramChangeInd);
            sb.AppendLine("IZoomInd = " + IZoomInd);
            sb.AppendLine("VcLimitInd = " + VcLimitInd);
            sb.AppendLine("VcChangeInd = " + VcChangeInd);
            sb.AppendLine("VcPowerOnPosInd = " + VcPowerOnPosInd);
            sb.AppendLine("LowBatteryInd = " + LowBatteryInd);
            sb.AppendLine("VcDecoupled = " + VcDecoupled);
            sb.AppendLine("TinnitusDecoupled = " + TinnitusDecoupled);
            sb.AppendLine("Aad = " + Aad);
            sb.AppendLine("Ftbr = " + Ftbr);
            sb.AppendLine("Fb4H = " + Fb4H);
            sb.AppendLine("BatteryType = " + BatteryType);
            sb.AppendLine("EqMode = " + EqMode);
            sb.AppendLine("Programs");
            // When ProgramList is null, the "Programs" header is followed directly by the
            // DeviceType line, with no count. An empty list prints "Number of programs : 0" and
            // nothing more.
            if (ProgramList != null)
            {
                sb.AppendLine("Number of programs : " + ProgramList.Count);
                // Each program contributes five fields and a "-----" separator line. Its other
                // properties, such as ProgramId, IsActive and the values, are left out of the
                // dump.
                foreach (var program in ProgramList)
                {
                    sb.AppendLine("Pnl : " + program.ProgramNameLabel);
                    sb.AppendLine("Name : " + program.Name);
                    sb.AppendLine("VCAvailable : " + program.VcAvailable);
                    sb.AppendLine("TinitusMaskerVcAvailable : " + program.TinitusMaskerVcAvailable);
                    sb.AppendLine("ScAvailable : " + program.ScAvailable);
                    sb.AppendLine("-----");
                }
            }
            sb.AppendLine("DeviceType = " + DeviceType);
            sb.AppendLine("WlsMasterDevice = " + WlsMasterDevice);
            // String concatenation turns a null HiName into an empty string, giving "HiName = "
            // rather than an exception.
            sb.AppendLine("HiName = " + HiName);

            return sb.ToString();
        }
    }
}
