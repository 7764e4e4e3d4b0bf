/*
 * Converts a parsed ConfigFile, which keeps many per-ear values as Left and Right pairs, into the
 * ConfigurationInformation model for one hearing aid. The aid's DeviceInformation.Side decides
 * which half of each pair is copied, while values the file holds once are copied unchanged for
 * either side. Programs are copied the same way, each with its own per-side values and a mapped
 * program type. The new object is only returned; storing it on the hearing aid is left to the
 * caller, as D10ConfigFileManager does.
 */
using BleWrapper.Core;
using BleWrapper.Core.GattConfig.ConfigurationInformation;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.AnswerParser;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.HiCommands;
using System;
using Foundation.Core.BusinessLayer.Logger;


namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.ConfigurationManager
{
    /// <summary>
    /// Extension holder so a parser result can be converted inline, as in
    /// ParseConfigRegisters(data).ConvertToConfigurationInformation(aid).
    /// </summary>
    public static class ConfigurationInformationExtension
    {
        /// <summary>
        /// Every side choice tests only for Side.Left, so any other Side value gets the right-ear
        /// values. Neither argument is checked: a null configFile, hearingAid or DeviceInformation
        /// throws NullReferenceException on first access.
        /// </summary>
        public static ConfigurationInformation ConvertToConfigurationInformation(this ConfigFile configFile, HearingAid hearingAid)
        {

            // Per-side fields are CRC, template minor version, firmware minor and major version,
            // static ARC address, battery type, device type, WLS master device and HI name; for
            // example, a left aid takes CrcLeft and HiNameLeft, a right aid CrcRight and
            // HiNameRight. Template major version, register count, brand, feature flags, step
            // sizes, indicators and the remaining settings are shared, so both ears of a system
            // receive the same values for them.
            var configurationInformation = new ConfigurationInformation
            {
                Id = configFile.Id,

                Crc = hearingAid.DeviceInformation.Side == Side.Left
                                 ? configFile.CrcLeft
                                 : configFile.CrcRight,

                TemplateMinorVersion = hearingAid.DeviceInformation.Side == Side.Left
                                           ? configFile.TemplateMinorVersionLeft
                                           : configFile.TemplateMinorVersionRight,

                FirmwareMinorVersion = hearingAid.DeviceInformation.Side == Side.Left
                                           ? configFile.FirmwareMinorVersionLeft
                                           : configFile.FirmwareMinorVersionRight,

                FirmwareMajorVersion = hearingAid.DeviceInformation.Side == Side.Left
                                           ? configFile.FirmwareMajorVersionLeft
                                           : configFile.FirmwareMajorVersionRight,

                StaticArcAddress = hearingAid.DeviceInformation.Side == Side.Left
                                       ? configFile.StaticArcAddressLeft
                                       : configFile.StaticArcAddressRight,

                BatteryType = hearingAid.DeviceInformation.Side == Side.Left
                                  ? configFile.BatteryTypeLeft
                                  : configFile.BatteryTypeRight,

                DeviceType = hearingAid.DeviceInformation.Side == Side.Left
                                 ? configFile.DeviceTypeLeft
                                 : configFile.DeviceTypeRight,

                WlsMasterDevice = hearingAid.DeviceInformation.Side == Side.Left
                                      ? configFile.WlsMasterDeviceLeft
                                      : configFile.WlsMasterDeviceRight,

                HiName = hearingAid.DeviceInformation.Side == Side.Left
                             ? configFile.HiNameLeft
                             : configFile.HiNameRight,



                TemplateMajorVersion = configFile.TemplateMajorVersion,
                ConfigRegisterCount = configFile.ConfigRegisterCount,

                BrandCode = configFile.BrandCode,
                NeutralBrandFlag = configFile.NeutralBrandFlag,
                NeleAvailable = configFile.NeleAvailable,
                SmartPairingEnabled = configFile.SmartPairingEnabled,
                BinauralFitted = configFile.BinuaralFitted,
                BoostRequested = configFile.BoostRequested,
                OwnVoiceDetectionTraining = configFile.OwnVoiceDetectionTraining,
                LockHiUserControl = configFile.LockHiUserControl,
                StandByAppControl = configFile.StandbyAppControl,
                StandbyDecoupled = configFile.StandbyDecoupled,
                CrosStreamingDevice = configFile.CrosStreamingDevice,
                ClusterFittedDevice = configFile.ClusterFittedDevice,
                ArcEnabled = configFile.ArcEnabled,
                DesktopMicEnabled = configFile.DesktopMicEnabled,
                IntelliLookAvailable = configFile.IntelliLookAvailable,
                IntelliZoomAvailable = configFile.IntelliZoomAvailable,
                SideLookAvailable = configFile.SideLookAvailable,
                ArcPairingAcousticallyDisabled = configFile.ArcPairingAcousticallyDisabled,
                ArcPairingOverRfDisabled = configFile.ArcPairingOverRfDisabled,
                ArcPairingOverMiDisabled = configFile.ArcPairingOverMiDisabled,

                Platform = configFile.Platform,
                VcStepSize = configFile.VcStepSize,
                ScStepSize = configFile.ScStepSize,
                TinnitusStepSize = configFile.TinnitusStepSize,
                IntelliZoomMaxPos = configFile.IntelliZoomMaxPos,
                IntelliZoomDefaultPos = configFile.IntelliZoomDefaultPos,
                ProgramChangeInd = configFile.ProgramChangeInd,
                IZoomInd = configFile.IZoomInd,
                VcChangeInd = configFile.VcChangeInd,
                VcLimitInd = configFile.VcLimitInd,
                VcPowerOnPosInd = configFile.VcPowerOnPosInd,
                LowBatteryInd = configFile.LowBatteryInd,
                RfOffInd = configFile.RfOffInd,
                VcDecoupled = configFile.VcDecoupled,
                TinnitusDecoupled = configFile.TinnitusDecoupled,

                Aad = configFile.Aad,
                Ftbr = configFile.Ftbr,
                Fb4H = configFile.Fb4H,
                EqMode = configFile.EqMode
            };

            // ProgramList is never set in the initializer, so Add relies on the list the
            // ConfigurationInformation type creates itself; programs are appended in the file's
            // order, and an empty file list leaves the result with no programs.
            foreach (var program in configFile.ProgramList)
            {
                // Each program takes CrosEnabled, CrosVcAvailable, VcValue and TinnitusValue from
                // the ear's own field, while ScValue, CrossVcValue and the availability flags are
                // shared; for a right aid with VcValueLeft 3 and VcValueRight 5, VcValue is 5.
                // Program type is mapped between two enums: Standard stays Standard and any other
                // file value becomes Extended.
                configurationInformation.ProgramList.Add(
                    new BleWrapper.Core.GattConfig.ActiveProgramInfo.Program
                    {
                        Id = program.Id,
                        ProgramId = program.ProgramID,
                        IsActive = program.IsActive,
                        IsSelectable = program.IsSelectable,
                        ExtAudioInput = program.ExtAudioInput,
                        RcuMlx = program.RcuMlx,
                        CrosEnabled = hearingAid.DeviceInformation.Side == Side.Left
                                          ? program.CrosEnabledLeft
                                          : program.CrosEnabledRight,
                        CrosVcAvailable = hearingAid.DeviceInformation.Side == Side.Left
                                              ? program.CrosVcAvailableLeft
                                              : program.CrosVcAvailableRight,
                        VcAvailable = program.VcAvailable,
                        ScAvailable = program.ScAvailable,
                        SoundControlShape = program.SoundControlShape,
                        TinitusMaskerVcAvailable = program.TinitusMaskerVcAvailable,
                        ProgramNameLabel = program.ProgramNameLabel,
                        WlPhoneInput = program.WlPhoneInput,
                        HiAudioShoe = program.HiAudioShoe,
                        HiTelecoil = program.HiTelecoil,
                        EqEnable = program.EqEnable,

                        VcValue = hearingAid.DeviceInformation.Side == Side.Left
                                      ? program.VcValueLeft
                                      : program.VcValueRight,
                        TinnitusValue = hearingAid.DeviceInformation.Side == Side.Left
                                            ? program.TinnitusValueLeft
                                            : program.TinnitusValueRight,
                        ScValue = program.ScValue,
                        CrossVcValue = program.CrossVcValue,
                        Name = program.Name,

                        ProgramType = program.ProgramType == Foundation.Core.BusinessLayer.DataStructures.ProgramType.Standard
                                          ? BleWrapper.Core.GattConfig.ActiveProgramInfo.Program.Type.Standard
                                          : BleWrapper.Core.GattConfig.ActiveProgramInfo.Program.Type.Extended,
                    });
            }

            // The result is not written to hearingAid.ConfigurationInformation here; the caller
            // has to assign it.
            return configurationInformation;
        }
    }
}
