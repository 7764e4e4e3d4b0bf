/*
 * Converts between the stored RtConfigFile record, with its RtProgram list, and the per-side
 * Configuration model held in a basic hearing system. ConvertToBasicHearingSystem reads the record
 * and builds one BasicHearingAid for each paired side. Each aid's Configuration combines fields
 * chosen by side (firmware, checksum, battery, device type, CROS flags) with fields that both
 * sides share. ConvertFromBasicHearingSystem does the reverse: it stores addresses in the
 * foundation configuration, rebuilds the program list from the selected master aid or from both
 * sides, merges tinnitus availability across the sides, and lets each present side write its
 * fields into the same record. Two switch tables map between Brand values and stored integer brand
 * codes.
 */
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using RtProgram = Component.RemoteControl.Models.Program;
using ProgramType = Component.RemoteControl.Models.ProgramType;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.ProgramManager;
using System.Collections.Generic;
using System.Linq;
using EarSide = DRALADEX.Core.EnumTypes.EarSide;

namespace DRALADEX.Core.Services.DBManager.Migration
{
    public class BasicHearingSystemConverter : IBasicHearingSystemConverter
    {
        /// <summary>
        /// When this has a non-null Master, that aid alone supplies the program list written back
        /// to the config file.
        /// </summary>
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IProgramNameToProgramNameLabelMapper _programNameToProgramNameLabelMapper;

        public BasicHearingSystemConverter(ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IProgramNameToProgramNameLabelMapper programNameToProgramNameLabelMapper)
        {
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _programNameToProgramNameLabelMapper = programNameToProgramNameLabelMapper;
        }

        public IBasicHearingSystem<IBasicHearingAid> ConvertToBasicHearingSystem(IFoundationConfigurationManager foundationConfiguration, RtConfigFile configFile)
        {
            var basicHearingSystem = new BasicHearingSystem();
            // EarSide.Both makes both branches run. A PairedHiSide that matches neither check
            // returns a system with no Left and no Right.
            if (foundationConfiguration.PairedHiSide == EarSide.Left || foundationConfiguration.PairedHiSide == EarSide.Both)
            {
                var configurationLeft = GetConfiguration(configFile, Side.Left);
                // The return value of TryParse is ignored. An RF address that is missing or
                // malformed leaves guidLeft as Guid.Empty rather than throwing.
                System.Guid.TryParse(foundationConfiguration.RfAddressLeft, out var guidLeft);
                var hearingAidLeft = new BasicHearingAid(configurationLeft, Side.Left, foundationConfiguration.AcousticAddressLeft, guidLeft);
                basicHearingSystem.Left = hearingAidLeft;
            }
            if (foundationConfiguration.PairedHiSide == EarSide.Right || foundationConfiguration.PairedHiSide == EarSide.Both)
            {
                var configurationRight = GetConfiguration(configFile, Side.Right);
                // Same rule as the left side: a right RF address that fails to parse yields
                // Guid.Empty.
                System.Guid.TryParse(foundationConfiguration.RfAddressRight, out var guidRight);

                var hearingAidRight = new BasicHearingAid(configurationRight, Side.Right, foundationConfiguration.AcousticAddressRight, guidRight);
                basicHearingSystem.Right = hearingAidRight;
            }
            return basicHearingSystem;
        }

        /// <summary>
        /// Builds one side's Configuration. Firmware version, checksum, battery type and device
        /// type come from that side's fields in the record. Every other flag and step size comes
        /// from the shared record fields, so both sides receive identical values for them.
        /// </summary>
        private Configuration GetConfiguration(RtConfigFile configFile, Side earSide)
        {
            var configuration = new Configuration
            {
                FirmwareVersion = GetFirmwareVersion(configFile, earSide),
                Checksum = GetChecksum(configFile, earSide),
                ArcEnabled = configFile.ArcEnabled,
                Brand = ConvertToBrand(configFile.BrandCode),
                NeleAvailable = configFile.NeleAvailable,
                BinauralFitted = configFile.BinuaralFitted,
                ArcPairingOverRfDisabled = configFile.ArcPairingOverRfDisabled,
                IntelliZoomAvailable = configFile.IntelliZoomAvailable,
                IntelliLookAvailable = configFile.IntelliLookAvailable,
                SideLookAvailable = configFile.SideLookAvailable,
                AutomaticActivityDetectionEnabled = configFile.Aad,
                BatteryType = GetBatteryType(configFile, earSide),
                DeviceType = GetDeviceType(configFile, earSide),
                Platform = (Platform)configFile.Platform,
                VcStepSize = configFile.VcStepSize,
                ScStepSize = configFile.ScStepSize,
                TinnitusVcStepSize = configFile.TinnitusStepSize,
                HearingProgramChangeIndicatorEnabled = configFile.ProgramChangeInd,
                LowBatteryIndicatorEnabled = configFile.LowBatteryInd,
                VcChangeIndicatorEnabled = configFile.VcChangeInd,
                VcPowerOnPosIndicatorEnabled = configFile.VcPowerOnPosInd,
                VcLimitIndicatorEnabled = configFile.VcLimitInd,
                VolumeControlDecoupled = configFile.VcDecoupled,
                TinnitusVolumeControlDecoupled = configFile.TinnitusDecoupled,
                HiCrosType = configFile.HiType.ToFoundationHiCrosType()
            };

            // Programs are added in list order, so configuration program i corresponds to
            // ProgramList[i]. UpdateTinnitusValueInProgramList relies on that index alignment.
            foreach (var rtProgram in configFile.ProgramList)
            {
                var program = GetConfigurationPrograms(rtProgram, earSide, configuration.Brand, configuration.Platform);
                configuration.Programs.Add(program);
            }


            return configuration;
        }

        private Program GetConfigurationPrograms(RtProgram configFileProgram, Side earSide, Brand configurationBrand, Platform configurationPlatform)
        {

            // Maps Side onto the EarSide enum that ConvertToConfigurationProgram takes. Any value
            // other than Side.Right is treated as left.
            return earSide == Side.Right
                ? ConvertToConfigurationProgram(configFileProgram, EarSide.Right, configurationBrand, configurationPlatform)
                : ConvertToConfigurationProgram(configFileProgram, EarSide.Left, configurationBrand, configurationPlatform);
        }

        private System.Version GetFirmwareVersion(RtConfigFile configFile, Side earSide)
        {
            if (earSide == Side.Right)
            {
                // Only major and minor are stored. For example, major 2 and minor 5 give version
                // 2.5, and the build and revision parts stay undefined. System.Version throws if
                // either number is negative.
                return new System.Version(configFile.FirmwareMajorVersionRight, configFile.FirmwareMinorVersionRight);
            }
            return new System.Version(configFile.FirmwareMajorVersionLeft, configFile.FirmwareMinorVersionLeft);
        }

        private int GetChecksum(RtConfigFile configFile, Side earSide)
        {
            // Any side other than Right reads the left value. This also holds for the battery type
            // and device type helpers below.
            return earSide == Side.Right ? configFile.CrcRight : configFile.CrcLeft;
        }

        private BatteryType GetBatteryType(RtConfigFile configFile, Side earSide)
        {
            return earSide == Side.Right ? (BatteryType)configFile.BatteryTypeRight : (BatteryType)configFile.BatteryTypeLeft;
        }

        private DeviceType GetDeviceType(RtConfigFile configFile, Side earSide)
        {
            return earSide == Side.Right ? (DeviceType)configFile.DeviceTypeRight : (DeviceType)configFile.DeviceTypeLeft;
        }

        /// <summary>
        /// Builds a temporary record that sets only BrandCode and ProgramList, then reuses the
        /// record-based overload. Every other config field keeps whatever a new RtConfigFile starts
        /// with. AppBrand's numeric value is used directly as the brand code that ConvertToBrand
        /// decodes.
        /// </summary>
        public IBasicHearingSystem<IBasicHearingAid> ConvertToBasicHearingSystem(IFoundationConfigurationManager foundationConfiguration, IEnumerable<RtProgram> programs)
        {
            var configFile = new RtConfigFile
            {
                BrandCode = (int)foundationConfiguration.AppBrand,
                ProgramList = programs.ToList()
            };
            return ConvertToBasicHearingSystem(foundationConfiguration, configFile);
        }

        /// <summary>
        /// Copies the program's shared flags. For the CROS fields it picks only the left or the
        /// right variant, matching the requested ear.
        /// </summary>
        private static Program ConvertToConfigurationProgram(RtProgram configFileProgram, EarSide earSide, Brand brand, Platform platform)
        {
            return new Program
            {
                Id = (ProgramId)configFileProgram.ProgramID,
                IsVolumeControlAvailable = configFileProgram.VcAvailable,
                IsTinnitusVolumeControlAvailable = configFileProgram.TinitusMaskerVcAvailable,
                IsSoundControlAvailable = configFileProgram.ScAvailable,
                SoundControlShape = (byte)configFileProgram.SoundControlShape,
                ProgramNameLabel = ProgramNameLabels.ToLabel(platform, (byte)configFileProgram.ProgramNameLabel, brand),
                IsSelectable = configFileProgram.IsSelectable,
                CrosEnabled = earSide == EarSide.Left ? configFileProgram.CrosEnabledLeft : configFileProgram.CrosEnabledRight,
                CrosVcAvailable = earSide == EarSide.Left ? configFileProgram.CrosVcAvailableLeft : configFileProgram.CrosVcAvailableRight
            };
        }

        /// <summary>
        /// Decodes a stored brand code using the table below. Code 10 has no case, so it falls to
        /// the default. Any code that is unknown or negative returns Brand.widex. For example, 12
        /// returns insio and 10 returns widex.
        /// </summary>
        public Brand ConvertToBrand(int brandCode)
        {
            //following converting functions expects:
            //Brand.widex = 0 | BRANDCODE_WDX_SIEMENS
            //Brand.phonak = 1 | BRANDCODE_PHNK_PHONAK
            //Brand.unitron = 2 | BRANDCODE_UTRN_SIEMENS
            //Brand.brivivia = 3 | BRANDCODE_SGNA_SIEMENS
            //Brand.evvidor = 4 | BRANDCODE_RXTN_SIEMENS
            //Brand.hansaton = 5 | BRANDCODE_HNSN_SIEMENS
            //Brand.branded = 6 | BRANDCODE_BRND_BRANDED   (Siemens)
            //Brand.bernafon = 7 | BRANDCODE_BRNFN_SIEMENS
            //Brand.maico = 8 | BRANDCODE_MCO_MAICO
            //Brand.sonic = 9 | BRANDCODE_SNCHRG_SIEMENS
            //Brand.rhythm = 11 | BRANDCODE_RTHM_SIEMENS
            //Brand.insio = 12 | BRANDCODE_INS_INSIO
            //Brand.ericssonAkustikk = 13 | BRANDCODE_ESN_BRANDED   (OVHSo)
            //Brand.hansaton_Berlin = 14 | BRANDCODE_HSTNB_SIEMENS
            //Brand.lifetone = 15 | BRANDCODE_LIFETONE_BRANDED
            switch (brandCode)
            {
                case 0:
                    return Brand.widex;
                case 1:
                    return Brand.phonak;
                case 2:
                    return Brand.unitron;
                case 3:
                    return Brand.brivivia;
                case 4:
                    return Brand.evvidor;
                case 5:
                    return Brand.hansaton;
                case 6:
                    return Brand.branded;
                case 7:
                    return Brand.bernafon;
                case 8:
                    return Brand.maico;
                case 9:
                    return Brand.sonic;
                case 11:
                    return Brand.rhythm;
                case 12:
                    return Brand.insio;
                case 13:
                    return Brand.ericssonAkustikk;
                case 14:
                    return Brand.hansaton_Berlin;
                case 15:
                    return Brand.lifetone;
                default:
                    return Brand.widex;
            }
        }

        /// <summary>
        /// Several brands share one code, so this mapping is not reversible. For example, amplifon
        /// is stored as 3 and reads back as brivivia.
        /// </summary>
        private static int ConvertToBrandCode(Brand brand)
        {
            switch (brand)
            {
                // All of these brands are stored as code 0, so they are read back by
                // ConvertToBrand as widex.
                case Brand.agxAnyware:
                case Brand.beltoneAnyware:
                case Brand.bestSoundAnyware:
                case Brand.blamey:
                case Brand.connevans:
                case Brand.cochlear:
                case Brand.demant:
                case Brand.enablingTech:
                case Brand.mediHear:
                    return 0; //Brand.widex, BRANDCODE_WDX_SIEMENS
                case Brand.unitron:
                    return 2; //Brand.unitron, BRANDCODE_UTRN_SIEMENS
                case Brand.electone:
                case Brand.bisonic:
                case Brand.amplifon:
                case Brand.neuroTech:
                case Brand.paganiAudio:
                case Brand.vivaSound:
                case Brand.sonici:
                case Brand.resound:
                case Brand.avaaz:
                case Brand.brivivia:
                    return 3; //Brand.brivivia, BRANDCODE_SGNA_SIEMENS
                case Brand.hansaton:
                    return 5; //Brand.hansaton, BRANDCODE_HNSN_SIEMENS
                case Brand.maico:
                    return 8; //Brand.maico, BRANDCODE_MCO_MAICO
                case Brand.sonic:
                case Brand.sonic_de_new:
                    return 9; //Brand.sonic, BRANDCODE_SNCHRG_SIEMENS
                case Brand.hansaProjekt:
                // Both aliases are stored as code 1 and come back as phonak.
                case Brand.phonak_new:
                    return 1; //Brand.phonak, BRANDCODE_PHNK_PHONAK
                case Brand.ericssonAkustikk:
                    return 13; //Brand.ericssonAkustikk, BRANDCODE_ESN_BRANDED
                case Brand.phonak:
                    return 1; //Brand.phonak, BRANDCODE_PHNK_PHONAK
                case Brand.evvidor:
                    return 4; //Brand.evvidor, BRANDCODE_RXTN_SIEMENS
                case Brand.branded:
                    return 6; //Brand.branded, BRANDCODE_BRND_BRANDED
                case Brand.bernafon:
                    return 7; //Brand.bernafon, BRANDCODE_BRNFN_SIEMENS
                case Brand.rhythm:
                    return 11; //Brand.rhythm, BRANDCODE_RTHM_SIEMENS
                case Brand.hansaton_Berlin:
                    return 14; //Brand.hansaton_Berlin, BRANDCODE_HSTNB_SIEMENS
                case Brand.lifetone:
                    return 15; //Brand.lifetone, BRANDCODE_LIFETONE_BRANDED
                case Brand.insio:
                    return 12; //Brand.insio, BRANDCODE_INS_INSIO
                // nxa also shares code 1 with phonak and is read back as phonak.
                case Brand.nxa:
                    return 1; //Brand.phonak, BRANDCODE_PHNK_PHONAK
                case Brand.widex:
                    return 0; //Brand.widex, BRANDCODE_WDX_SIEMENS
                default:
                    // Any brand not listed above is logged and then stored as code 0, the same
                    // code as widex.
                    Log.Warning($"Be aware that brand code default (={0}) is used even it was actually set to {brand.ToString()}", "", LogChannels.None);
                    return 0;
            }
        }

        /// <summary>
        /// Writes each present side's ARC address and GUID into the foundation configuration, then
        /// updates the record. Guid.ToString produces the format that Guid.TryParse in
        /// ConvertToBasicHearingSystem reads back. A side that is null keeps its earlier addresses.
        /// </summary>
        public void ConvertFromBasicHearingSystem(IFoundationConfigurationManager foundationConfiguration, RtConfigFile configFile, IBasicHearingSystem<IBasicHearingAid> basicHearingSystem)
        {
            if (basicHearingSystem.Left != null)
            {
                var hearingAid = basicHearingSystem.Left;
                foundationConfiguration.AcousticAddressLeft = hearingAid.ArcAddress;
                foundationConfiguration.RfAddressLeft = hearingAid.Guid.ToString();
            }
            if (basicHearingSystem.Right != null)
            {
                var hearingAid = basicHearingSystem.Right;
                foundationConfiguration.AcousticAddressRight = hearingAid.ArcAddress;
                foundationConfiguration.RfAddressRight = hearingAid.Guid.ToString();
            }

            ConvertFromBasicHearingSystem(configFile, basicHearingSystem);
        }

        /// <summary>
        /// The order matters. ProgramList has to be rebuilt first, because the tinnitus merge
        /// iterates over it. The per-side SetConfigFile calls come last, and because the right side
        /// runs after the left, the shared fields end up with the right aid's values when both aids
        /// are present.
        /// </summary>
        public void ConvertFromBasicHearingSystem(RtConfigFile configFile, IBasicHearingSystem<IBasicHearingAid> basicHearingSystem)
        {
            // The null-conditional on the provider makes a missing provider behave the same as
            // having no master, which selects the two-sided conversion.
            configFile.ProgramList = _selectedHearingSystemProvider?.Master == null 
                ? ConvertToConfigFilePrograms(basicHearingSystem) 
                : ConvertToConfigFileProgramsFromMasterHi(_selectedHearingSystemProvider.Master);
            UpdateTinnitusValueInProgramList(configFile, basicHearingSystem);
            if (basicHearingSystem.Left != null)
            {
                var hearingAid = basicHearingSystem.Left;
                SetConfigFile(configFile, hearingAid, Side.Left);
            }
            if (basicHearingSystem.Right != null)
            {
                var hearingAid = basicHearingSystem.Right;
                SetConfigFile(configFile, hearingAid, Side.Right);
            }
        }

        /**
         *  This method handles the display of the Tinnitus tile in DRALADEX-DA UX domain.
         *  According to the Feature Parameter Matrix
         *  the tinnitus tile should show in the ui when one of the hearing aids has tinnitus VC activated.
         *
         *  Therefore we "modify" the config file of the left/right aid when on of the HAs has tinnitus VC activated.
         */
        private void UpdateTinnitusValueInProgramList(RtConfigFile rtConfigFile, IBasicHearingSystem<IBasicHearingAid> basicHearingSystem)
        {
            // For each program index, the tinnitus VC flag becomes true if it is available on
            // either present side. For example, left false and right true store true. Programs[i]
            // is read for every index of ProgramList, so each present side needs at least as many
            // configuration programs as the list holds.
            for (var i = 0; i < rtConfigFile.ProgramList.Count; i++)
            {
                var leftAvailable = false;
                var rightAvailable = false;

                if (basicHearingSystem.HasLeft())
                {
                    leftAvailable = basicHearingSystem.Left.Configuration.Programs[i].IsTinnitusVolumeControlAvailable;
                }

                if (basicHearingSystem.HasRight())
                {
                    rightAvailable = basicHearingSystem.Right.Configuration.Programs[i].IsTinnitusVolumeControlAvailable;
                }

                rtConfigFile.ProgramList[i].TinitusMaskerVcAvailable = leftAvailable || rightAvailable;
            }
        }

        /// <summary>
        /// Writes one aid's Configuration into the record. The side-specific setters receive
        /// earSide. Everything else is a shared field, so a second call for the other side
        /// overwrites those shared values.
        /// </summary>
        private void SetConfigFile(RtConfigFile configFile, IBasicHearingAid hearingAid, Side earSide)
        {
            var configuration = hearingAid.Configuration;
            
            // A null firmware version is stored as 0.0 rather than failing.
            configFile.SetFirmwareMajorVersion(earSide, configuration.FirmwareVersion?.Major ?? 0);
            configFile.SetFirmwareMinorVersion(earSide, configuration.FirmwareVersion?.Minor ?? 0);
            configFile.SetCheckSum(earSide, configuration.Checksum);
            configFile.ArcEnabled = configuration.ArcEnabled;
            // Brands that share a code collapse here; see ConvertToBrandCode.
            configFile.BrandCode = ConvertToBrandCode(configuration.Brand);
            configFile.NeleAvailable = configuration.NeleAvailable;
            configFile.BinuaralFitted = configuration.BinauralFitted;
            configFile.ArcPairingOverRfDisabled = configuration.ArcPairingOverRfDisabled;
            configFile.IntelliZoomAvailable = configuration.IntelliZoomAvailable;
            configFile.IntelliLookAvailable = configuration.IntelliLookAvailable;
            configFile.SideLookAvailable = configuration.SideLookAvailable;
            configFile.Aad = configuration.AutomaticActivityDetectionEnabled;
            configFile.SetBatteryType(earSide, (int)configuration.BatteryType);
            // The side passed here decides which device type slot is written, even though the
            // method name ends in Left.
            configFile.SetDeviceTypeLeft(earSide, (int)configuration.DeviceType);
            configFile.Platform = (int)configuration.Platform;
            configFile.VcStepSize = configuration.VcStepSize;
            configFile.ScStepSize = configuration.ScStepSize;
            configFile.TinnitusStepSize = configuration.TinnitusVcStepSize;
            configFile.ProgramChangeInd = configuration.HearingProgramChangeIndicatorEnabled;
            configFile.LowBatteryInd = configuration.LowBatteryIndicatorEnabled;
            configFile.VcChangeInd = configuration.VcChangeIndicatorEnabled;
            configFile.VcPowerOnPosInd = configuration.VcPowerOnPosIndicatorEnabled;
            configFile.VcLimitInd = configuration.VcLimitIndicatorEnabled;
            configFile.VcDecoupled = configuration.VolumeControlDecoupled;
            configFile.TinnitusDecoupled = configuration.TinnitusVolumeControlDecoupled;
            configFile.HiType = configuration.HiCrosType.ToHiCrosType();
        }

        /**
         *
         * We allow only one master hi for read and write even on bimodal use cases.
         *
         * This method use the cloud cached programs as valid master parameter.
         */
        private IList<RtProgram> ConvertToConfigFileProgramsFromMasterHi(IBleHearingAid master)
        {
            var rtPrograms = new List<RtProgram>();
            // A master that is null, or that has a null configuration or program list, gives an
            // empty list after logging a warning.
            var programs = master?.Configuration?.Programs;
            if (programs == null)
            {
                Log.Warning("Tried parsing programs from BleHearingAid without any configured Programs!", "", LogChannels.None);
                return rtPrograms;
            }

            foreach (var program in programs)
            {
                var rtProgram = new RtProgram();
                // A null program entry still adds an RtProgram, marked Real but otherwise unset.
                // This keeps each index aligned with the master's program positions.
                if (program != null)
                    SetRtProgram(rtProgram, program, master.Side, master.Configuration);
                rtProgram.ProgramType = ProgramType.Real;
                rtPrograms.Add(rtProgram);
            }

            return rtPrograms;
        }

        private IList<RtProgram> ConvertToConfigFilePrograms(IBasicHearingSystem<IBasicHearingAid> basicHearingSystem)
        {
            var rtPrograms = new List<RtProgram>();
            var rightPrograms = basicHearingSystem.Right?.Configuration?.Programs;
            var leftPrograms = basicHearingSystem.Left?.Configuration?.Programs;
            
            if (rightPrograms == null && leftPrograms == null)
            {
                Log.Warning("Tried parsing programs from BasicHearingSystem without any configured Programs!", "", LogChannels.None);
                return rtPrograms;
            }

            // When a right program list exists, its count sets how many entries are built. The
            // left count is used only when the right list is null. Both sides are read at the same
            // index, so the loop assumes the two lists line up.
            var iterationCount = rightPrograms?.Count ?? leftPrograms?.Count;
            for (int i = 0; i < iterationCount; i++)

            {
                var rtProgram = new RtProgram();

                // The right aid is applied first and the left second. As a result ProgramID,
                // ScAvailable, VcAvailable, ProgramNameLabel, SoundControlShape and IsSelectable
                // end with the left aid's values when both are present. The CROS setters receive
                // each call's own side.
                if (rightPrograms?[i] != null)
                {
                    SetRtProgram(rtProgram, rightPrograms?[i], Side.Right, basicHearingSystem.Right.Configuration);
                }
                if (leftPrograms?[i] != null)
                {
                    SetRtProgram(rtProgram, leftPrograms?[i], Side.Left, basicHearingSystem.Left.Configuration);
                }
                // Entries are marked Real even when neither side had a program at this index, so
                // the count always matches iterationCount.
                rtProgram.ProgramType = ProgramType.Real;
                rtPrograms.Add(rtProgram);
            }

            return rtPrograms;
        }

        private void SetRtProgram(RtProgram rtProgram, Program program, Side earSide, Configuration configuration)
        {
            // The stored number is the ProgramId enum's value, and ConvertToConfigurationProgram
            // casts it back when reading.
            rtProgram.ProgramID = (int)program.Id;
            rtProgram.ScAvailable = program.IsSoundControlAvailable;
            rtProgram.VcAvailable = program.IsVolumeControlAvailable;
            // The configuration parameter is not read here. Only the program's fields and the side
            // are used.
            rtProgram.SetCrossVcAvailable(earSide, program.CrosVcAvailable);
            // The label number is the label's value, as ToLabel reads it back.
            rtProgram.ProgramNameLabel = (int)program.ProgramNameLabel;
            rtProgram.SoundControlShape = program.SoundControlShape;
            rtProgram.IsSelectable = program.IsSelectable;
            rtProgram.SetCrossEnabled(earSide, program.CrosEnabled);
        }
    }
}
