/*
 * Decodes a packed byte payload received from one hearing-aid characteristic into a new
 * ActiveProgramInformation object and stores it on the hearing aid. Set picks the payload layout
 * from the characteristic GUID. The matching parser checks the length, unpacks the bit fields byte
 * by byte and assigns the result. It then adjusts that result in place: first the VC position,
 * then the CROS level for the D12 layouts, and last the sound balance. Those steps read the object
 * back through hearingAid.ActiveProgramInformation, so they must run after the assignment and only
 * once, because each one rewrites a value it reads. Every parser also writes or keeps
 * hearingAid.AcousticInformation, and exceptions are logged instead of rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Manager.FitBitDataManager;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.Utilities.Volume;
using Foundation.Core.Models;
using Plugin.BLE.Abstractions.Extensions;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    /// <summary>
    /// Class <c>ActiveProgramInfoSetter</c> representing the ability to set the ActiveProgramInformation property of an <c>IBleHearingAid</c>
    /// </summary>
    [Obsolete("Can be removed as soon as ActiveProgramInformation is removed.")]
    internal class ActiveProgramInfoSetter
    {
        /// <summary>
        /// Method to update the ActiveProgramInformation property of an <c>IBleHearingAid</c>
        /// </summary>
        /// <param name="hearingAid">hearingAid which should be updated</param>
        /// <param name="characteristicGuid">characteristicGuid of the current characteristic</param>
        /// <param name="data">received byte value</param>
        protected internal static void Set(IBleHearingAid hearingAid, Guid characteristicGuid, byte[] data)
        {
            // Exceptions from the V5 and V6–V9 parsers are logged here. This includes an unknown
            // streaming source code thrown inside the object initializer. In that case the
            // assignment is never reached, so the hearing aid keeps its previous
            // ActiveProgramInformation.
            try
            {
                // Each GUID selects one payload layout and the platform used to decode its
                // streaming source. A GUID that matches no branch leaves the hearing aid
                // untouched.
                if (characteristicGuid.Equals(Guid.Parse("8b8225e0-0f0c-40bb-b422-3770fa72a864")))
                {
                    // V5 layout; its streaming source codes are read with the D10 table.
                    SetActiveProgramInfoGattV5(data, hearingAid,Platform.D10);
                }
                else if (characteristicGuid.Equals(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49")))
                {
                    // V6–V9 layout; its streaming source codes are read with the D11 table.
                    ParseActiveProgramInfoGattV6V7V8V9(data, hearingAid, Platform.D11);
                }
                else if (characteristicGuid.Equals(Guid.Parse("c8f7a5ab-21b2-45b8-87f8-bd49a13eff49")) ||
                         characteristicGuid.Equals(Guid.Parse("c8f79346-21b2-45b8-87f8-bd49a13eff49")))
                {
                    // Two different GUIDs share this layout, and both use the D12 streaming table.
                    ParseActiveProgramInfoGattV1011(data, hearingAid, Platform.D12);
                }
                else if(characteristicGuid.Equals(Guid.Parse("c8f7ac86-21b2-45b8-87f8-bd49a13eff49")))
                {
                    // The V13 layout also uses the D12 streaming table.
                    ParseActiveProgramInfoGattV13(data, hearingAid, Platform.D12);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
           }
        }

        /// <summary>
        /// Method to filter the ActiveProgramInformation out of the ActiveProgramInformation characteristic data for V=5
        /// </summary>
        /// <param name="data">array of byte values</param>
        /// <param name="hearingAid">hearingAid which should be updated</param>
        private static void SetActiveProgramInfoGattV5(IReadOnlyList<byte> data, IBleHearingAid hearingAid, Platform platform)
        {
            // Accepts 17 to 20 bytes because the highest index read directly here is 16. A shorter
            // or longer payload is dropped without any log.
            if (data.Count < 17 || data.Count > 20)
            {
                return;
            }
          
            // Mute is read before the initializer because Volume.FromPosition needs it there. In
            // this layout mute is bit 0 of byte 3.
            var receiverIsMute = (data[3] & 0x01) == 1;
            // The nested initializers such as UserControl = {...} assign into sub-objects that
            // ActiveProgramInformation must already hold. Fields are pulled out with
            // shift-and-mask; for example data[0] = 0xA5 gives VolumePosition 5, CurrentProgram 2
            // and IsInStandBy true. The four gain bands are 5-bit fields that span bytes:
            // GainBand2 is the top 3 bits of byte 14 plus the low 2 bits of byte 15 shifted up by
            // 3.
            ActiveProgramInformation activeProgramInformation = new ActiveProgramInformation
            {
                UserControl =
                {
                    VolumePosition = data[0] & 0x0F,
                    VolumeInPercent = Volume.FromPosition((byte) (data[0] & 0x0F), receiverIsMute ? ReceiverMute.On : ReceiverMute.Off, hearingAid.Configuration.Platform, hearingAid.Configuration.FirmwareVersion).Percentage,
                    CurrentProgram = (UserControl.ProgramInfo)((data[0] >> 4) & 0x7),
                    IsInStandBy = ((data[0] >> 7) & 0x01) == 1,
                    SoundBalance = GetFourBitTwosComplementValue(data[1] & 0x0F),
                    AudioShoeIsDetected = ((data[1] >> 4) & 0x01) == 1,
                    TCoilIsDetected = ((data[1] >> 5) & 0x01) == 1,
                    
                    //We don't need bit0 in FW 5
                    MixMode = ((data[1] >> 6) & 0x02),
                    
                    TinnitusVc = GetTinVcPosition(data[2] & 0x0F),
                    IntelliZoom = (UserControl.IntelliZoomPosition)((data[2] >> 4) & 0x0F),
                    Slnf = UserControl.SlnfInfo.NotAvailable,
                    ReceiverIsMute = receiverIsMute,
                    MicrophoneIsMute = ((data[3] >> 1) & 0x01) == 1
                },
                PowerManagement =
                {
                    BatteryStatus = data[4] & 0x3F,
                    LowBatteryBeepInterval = (data[4] >> 6) & 0x03
                },
                Classifier =
                {
                    ClassifierValue = data[5] & 0x07,
                    Fb4HNewData = ((data[5] >> 3) & 0x01) == 1
                },
                AudioStreaming = {StreamingSource = DeprecatedStreamingSourceParser.ToStreamingSource((byte) (data[6] & 0x1F),platform)},
                SystemSounds =
                {
                    HpChange = (data[7] & 0x01) == 1,
                    PowerOnOff = ((data[7] >> 1) & 0x01) == 1,
                    IntelliZoomUpDownLimit = ((data[7] >> 2) & 0x01) == 1,
                    VcScChange = ((data[7] >> 3) & 0x01) == 1,
                    VcScUpDownLimit = ((data[7] >> 4) & 0x01) == 1,
                    VcScDefault = ((data[7] >> 5) & 0x01) == 1,
                    LowBattery = ((data[7] >> 6) & 0x01) == 1,
                },
                FineTuning =
                {
                    Gain = data[9] & 0x07,
                    SoundBalance = (data[9] >> 4) & 0x0F
                },
                AudioLevel =
                {
                    CrossLevel = GetFourBitTwosComplementValue(data[10] & 0x0F) + 8,
                    MicrophoneAttenuation = (data[10] >> 4) & 0x0F
                },
                OperationTime =
                {
                    OperationTimeValue = WearingTimeParser.ParseWearingTime(data,11)
                },
                TeleAudiology =
				{
					GainBand1 = data[14] & 0x1F,
					GainBand2 = ((data[14] >> 5) & 0x07) + ((data[15] & 0x3) << 3),
					GainBand3 = (data[15] >> 2) & 0x1F,
					GainBand4 = ((data[15] >> 7) & 0x1) + ((data[16] & 0x0F) << 1)
				}
            };
            // In this layout a muted receiver forces 0 percent. The later layouts work the other
            // way round and treat 0 percent as muted.
            if (activeProgramInformation.UserControl.ReceiverIsMute)
            {
                activeProgramInformation.UserControl.VolumeInPercent = 0;
            }
            // Must come before the two helper calls, which read and rewrite values through
            // hearingAid.ActiveProgramInformation.
            hearingAid.ActiveProgramInformation = activeProgramInformation;
            SetVcPositionGattV5(hearingAid);
            SetConvertSoundControlValueToSliderValue(hearingAid);
            // This layout carries no acoustic address. An existing AcousticInformation is
            // therefore kept, and an empty one is created only when none exists.
            if (hearingAid.AcousticInformation == null)
            {
                var acousticInformation = new BleWrapper.Core.GattConfig.AcousticInformation.AcousticInformation
                {
                };
                hearingAid.AcousticInformation = acousticInformation;
            }
        }

        /// <summary>
        /// Muted gives 0; otherwise the result is 16 minus the 4-bit position, so positions 0..15
        /// map to 16..1. For example, position 4 gives 12.
        /// </summary>
        private static void SetVcPositionGattV5(IBleHearingAid hearingAid)
        {
            hearingAid.ActiveProgramInformation.UserControl.CurrentVcPosition =
                hearingAid.ActiveProgramInformation.UserControl.ReceiverIsMute? 0: (16 - hearingAid.ActiveProgramInformation.UserControl.VolumePosition);
        }

        /// <summary>
        /// Inverts the raw 4-bit CROS level in place, so 0..15 becomes 15..0 (3 becomes 12). A
        /// second call would undo the inversion, so it runs once per parse.
        /// </summary>
        private static void SetCrosVolumeV10(IBleHearingAid hearingAid)
        {
            hearingAid.ActiveProgramInformation.AudioLevel.CrossLevel =
                (15 - hearingAid.ActiveProgramInformation.AudioLevel.CrossLevel);
        }

        /// <summary>
        /// D11 layout. Mute, tinnitus VC and IntelliZoom move into bytes 1 and 2, and SLNF, NELE
        /// and power-on delay are added.
        /// </summary>
        private static void ParseActiveProgramInfoGattV6V7V8V9(IReadOnlyList<byte> data, IBleHearingAid hearingAid, Platform platform)
        {
            // Exactly 20 bytes are required; any other length is ignored.
            if (data.Count != 20)
            {
                return;
            }

            // Here mute is bit 6 of byte 2. The same bit is read again below for ReceiverIsMute.
            var receiverIsMute = (data[2] >> 6 & 0x01) == 1;

            ActiveProgramInformation activeProgramInformation = new ActiveProgramInformation
            {
                UserControl =
                {
                    VolumePosition = data[0] & 0x0F,
                    VolumeInPercent = Volume.FromPosition((byte)(data[0] & 0x0F), receiverIsMute ? ReceiverMute.On : ReceiverMute.Off, hearingAid.Configuration.Platform, hearingAid.Configuration.FirmwareVersion).Percentage,
                    CurrentProgram = (UserControl.ProgramInfo) ((data[0] >> 4) & 0x7),
                    IsInStandBy = ((data[0] >> 7) & 0x01) == 1,
                    SoundBalance = GetFourBitTwosComplementValue(data[1] & 0x0F),
                    AudioShoeIsDetected = ((data[1] >> 4) & 0x01) == 1,
                    TCoilIsDetected = ((data[1] >> 5) & 0x01) == 1,
                    TinnitusVc = GetTinVcPosition(((data[1] >> 6) & 0x03)+((data[2] & 0x3) <<2)),
                    IntelliZoom = (UserControl.IntelliZoomPosition) ((data[2] >> 2) & 0x0F),
                    ReceiverIsMute = (data[2] >> 6 & 0x01) == 1,
                    MicrophoneIsMute = (data[2] >> 7 & 0x01) == 1,
                    Slnf = (UserControl.SlnfInfo) (data[3] & 0x0F),
                    NeleEnabled = (data[3] >> 4 & 0x01) == 1
                },
                PowerManagement =
                {
                    BatteryStatus = data[4] & 0x07,
                    LowBatteryBeepInterval = (data[4] >> 3) & 0x03,
                    PowerOnDelay = (data[4] >> 5) & 0x07
                },
                Classifier =
                {
                    Fb4HNewData = ((data[5] & 0x01) == 1)
                },
                AudioStreaming =
                {
                     StreamingSource = DeprecatedStreamingSourceParser.ToStreamingSource((byte) (data[6] & 0x1F),platform),
                },
                SystemSounds =
                {
                    HpChange = (data[7] & 0x01) == 1,
                    PowerOnOff = ((data[7] >> 1) & 0x01) == 1,
                    IntelliZoomUpDownLimit = ((data[7] >> 2) & 0x01) == 1,
                    VcScChange = ((data[7] >> 3) & 0x01) == 1,
                    VcScUpDownLimit = ((data[7] >> 4) & 0x01) == 1,
                    VcScDefault = ((data[7] >> 5) & 0x01) == 1,
                    LowBattery = ((data[7] >> 6) & 0x01) == 1,
                    Loudness = 0x07 & data[8]
                },
                AudioLevel =
                {
                    CrossLevel = GetFourBitTwosComplementValue(data[9] & 0x0F) + 8,
                    MicrophoneAttenuation = (data[9] >> 4) & 0xf
                },
                OperationTime =
                {
                    OperationTimeValue = WearingTimeParser.ParseWearingTime(data, 10)
                },
                TeleAudiology =
                {
                    GainBand1 = data[13] & 0x1F,
                    GainBand2 = ((data[13]>> 5) & 0x07) + ((data[14] & 0x3) << 3),
                    GainBand3 = (data[14] >> 2) & 0x1F,
                    GainBand4 = ((data[14] >> 7) & 0x1) + ((data[15] & 0xF) << 1)
                }
            };
            // This reverses the V5 rule: a 0 percent volume marks the receiver as muted. On
            // firmware that takes the V5 VC formula, that flag then turns into VC position 0.
            if (activeProgramInformation.UserControl.VolumeInPercent == 0)
            {
                activeProgramInformation.UserControl.ReceiverIsMute = true;
            }
            //setting needs to be before SetConvertSoundControlValueToSliderValue, because SetConvertSoundControlValueToSliderValue needs the Zc.ActiveProgramInformation-Object initialized
            hearingAid.ActiveProgramInformation = activeProgramInformation;

            SetVcPositionGattV6V7V8V9V10(hearingAid);
            SetConvertSoundControlValueToSliderValue(hearingAid);

            // The acoustic address is the low nibble of byte 16, and it replaces any previous
            // AcousticInformation.
            var acousticInformation = new BleWrapper.Core.GattConfig.AcousticInformation.AcousticInformation
            {
                Address = data[16] & 0x0F
            };

            hearingAid.AcousticInformation = acousticInformation;
        }

        /// <summary>
        /// D12 layout with the same bit positions as V6–V9, with one difference. CrossLevel is
        /// taken as a raw nibble and then inverted by SetCrosVolumeV10, rather than decoded as
        /// two's complement plus 8.
        /// </summary>
        private static void ParseActiveProgramInfoGattV1011(IReadOnlyList<byte> data, IBleHearingAid hearingAid, Platform platform)
        {
            // This method has its own catch, so its failures are logged here and never reach the
            // catch in Set.
            try
            {
                if (data.Count != 20)
                {
                    return;
                }

                var receiverIsMute = (data[2] >> 6 & 0x01) == 1;

                ActiveProgramInformation activeProgramInformation = new ActiveProgramInformation
                {
                    UserControl =
                    {
                        VolumePosition = data[0] & 0x0F,
                        VolumeInPercent = Volume.FromPosition((byte)(data[0] & 0x0F), receiverIsMute ? ReceiverMute.On : ReceiverMute.Off, hearingAid.Configuration.Platform, hearingAid.Configuration.FirmwareVersion).Percentage,
                        CurrentProgram = (UserControl.ProgramInfo)((data[0] >> 4) & 0x7),
                        IsInStandBy = ((data[0] >> 7) & 0x01) == 1,
                        SoundBalance = GetFourBitTwosComplementValue(data[1] & 0x0F),
                        AudioShoeIsDetected = ((data[1] >> 4) & 0x01) == 1,
                        TCoilIsDetected = ((data[1] >> 5) & 0x01) == 1,
                        TinnitusVc = GetTinVcPosition(((data[1] >> 6) & 0x03) + ((data[2] & 0x3) << 2)),
                        IntelliZoom = (UserControl.IntelliZoomPosition)((data[2] >> 2) & 0x0F),
                        ReceiverIsMute = (data[2] >> 6 & 0x01) == 1,
                        MicrophoneIsMute = (data[2] >> 7 & 0x01) == 1,
                        Slnf = (UserControl.SlnfInfo)(data[3] & 0x0F),
                        NeleEnabled = (data[3] >> 4 & 0x01) == 1
                    },
                    PowerManagement =
                    {
                        BatteryStatus = data[4] & 0x07,
                        LowBatteryBeepInterval = (data[4] >> 3) & 0x03,
                        PowerOnDelay = (data[4] >> 5) & 0x07
                    },
                    Classifier =
                    {
                        Fb4HNewData = ((data[5] & 0x01) == 1)
                    },
                    AudioStreaming =
                    {
                        StreamingSource =
                            DeprecatedStreamingSourceParser.ToStreamingSource((byte) (data[6] & 0x1F), platform),
                    },
                    SystemSounds =
                    {
                        HpChange = (data[7] & 0x01) == 1,
                        PowerOnOff = ((data[7] >> 1) & 0x01) == 1,
                        IntelliZoomUpDownLimit = ((data[7] >> 2) & 0x01) == 1,
                        VcScChange = ((data[7] >> 3) & 0x01) == 1,
                        VcScUpDownLimit = ((data[7] >> 4) & 0x01) == 1,
                        VcScDefault = ((data[7] >> 5) & 0x01) == 1,
                        LowBattery = ((data[7] >> 6) & 0x01) == 1,
                        Loudness = 0x07 & data[8]
                    },
                    AudioLevel =
                    {
                        CrossLevel = data[9] & 0x0F,
                        MicrophoneAttenuation = (data[9] >> 4) & 0xf
                    },
                    OperationTime =
                    {
                        OperationTimeValue = WearingTimeParser.ParseWearingTime(data, 10)
                    },
                    TeleAudiology =
                    {
                        GainBand1 = data[13] & 0x1F,
                        GainBand2 = ((data[13] >> 5) & 0x07) + ((data[14] & 0x3) << 3),
                        GainBand3 = (data[14] >> 2) & 0x1F,
                        GainBand4 = ((data[14] >> 7) & 0x1) + ((data[15] & 0xF) << 1)
                    }
                };
                if (activeProgramInformation.UserControl.VolumeInPercent == 0)
                {
                    activeProgramInformation.UserControl.ReceiverIsMute = true;
                }
                //setting needs to be before SetConvertSoundControlValueToSliderValue, because SetConvertSoundControlValueToSliderValue needs the Zc.ActiveProgramInformation-Object initialized
                hearingAid.ActiveProgramInformation = activeProgramInformation;

                SetVcPositionGattV6V7V8V9V10(hearingAid);
                // Runs after the assignment because it edits CrossLevel through the hearing aid.
                // It must run before nothing else reads CrossLevel in this call.
                SetCrosVolumeV10(hearingAid);
                SetConvertSoundControlValueToSliderValue(hearingAid);

                var acousticInformation = new BleWrapper.Core.GattConfig.AcousticInformation.AcousticInformation
                {
                    Address = data[16] & 0x0F
                };

                hearingAid.AcousticInformation = acousticInformation;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }
      

        /// <summary>
        /// Chooses the VC formula by platform and firmware. When VolumeHelper reports that an
        /// explicit mute change is required, the V5 rule applies: mute gives 0, otherwise 16 minus
        /// the position.
        /// </summary>
        private static void SetVcPositionGattV6V7V8V9V10(IBleHearingAid hearingAid)
        {
            if (VolumeHelper.RequiresExplicitMuteChange(hearingAid.Configuration.Platform, hearingAid.Configuration.FirmwareVersion
            ))
            {
                SetVcPositionGattV5(hearingAid);
            }
            else
            {
                // Otherwise mute is ignored and positions 0..15 map to 15..0; for example,
                // position 4 gives 11.
                hearingAid.ActiveProgramInformation.UserControl.CurrentVcPosition = 15 - hearingAid.ActiveProgramInformation.UserControl.VolumePosition;
            }
        }

        /// <summary>
        /// Same layout and post-processing as V10/V11, except that this parser sets no Classifier
        /// values.
        /// </summary>
        private static void ParseActiveProgramInfoGattV13(IReadOnlyList<byte> data, IBleHearingAid hearingAid, Platform platform)
        {
            try
            {
                if (data.Count != 20)
                {
                    return;
                }

                var receiverIsMute = (data[2] >> 6 & 0x01) == 1;

                ActiveProgramInformation activeProgramInformation = new ActiveProgramInformation
                {
                    UserControl =
                    {
                        VolumePosition = data[0] & 0x0F,
                        VolumeInPercent = Volume.FromPosition((byte)(data[0] & 0x0F), receiverIsMute ? ReceiverMute.On : ReceiverMute.Off, hearingAid.Configuration.Platform, hearingAid.Configuration.FirmwareVersion).Percentage,
                        CurrentProgram = (UserControl.ProgramInfo)((data[0] >> 4) & 0x7),
                        IsInStandBy = ((data[0] >> 7) & 0x01) == 1,
                        SoundBalance = GetFourBitTwosComplementValue(data[1] & 0x0F),
                        AudioShoeIsDetected = ((data[1] >> 4) & 0x01) == 1,
                        TCoilIsDetected = ((data[1] >> 5) & 0x01) == 1,
                        TinnitusVc = GetTinVcPosition(((data[1] >> 6) & 0x03) + ((data[2] & 0x3) << 2)),
                        IntelliZoom = (UserControl.IntelliZoomPosition)((data[2] >> 2) & 0x0F),
                        ReceiverIsMute = (data[2] >> 6 & 0x01) == 1,
                        MicrophoneIsMute = (data[2] >> 7 & 0x01) == 1,
                        Slnf = (UserControl.SlnfInfo)(data[3] & 0x0F),
                        NeleEnabled = (data[3] >> 4 & 0x01) == 1
                    },
                    PowerManagement =
                    {
                        BatteryStatus = data[4] & 0x07,
                        LowBatteryBeepInterval = (data[4] >> 3) & 0x03,
                        PowerOnDelay = (data[4] >> 5) & 0x07
                    },
                    AudioStreaming =
                    {
                        StreamingSource =
                            DeprecatedStreamingSourceParser.ToStreamingSource((byte) (data[6] & 0x1F), platform),
                    },
                    SystemSounds =
                    {
                        HpChange = (data[7] & 0x01) == 1,
                        PowerOnOff = ((data[7] >> 1) & 0x01) == 1,
                        IntelliZoomUpDownLimit = ((data[7] >> 2) & 0x01) == 1,
                        VcScChange = ((data[7] >> 3) & 0x01) == 1,
                        VcScUpDownLimit = ((data[7] >> 4) & 0x01) == 1,
                        VcScDefault = ((data[7] >> 5) & 0x01) == 1,
                        LowBattery = ((data[7] >> 6) & 0x01) == 1,
                        Loudness = 0x07 & data[8]
                    },
                    AudioLevel =
                    {
                        CrossLevel = data[9] & 0x0F,
                        MicrophoneAttenuation = (data[9] >> 4) & 0xf
                    },
                    OperationTime =
                    {
                        OperationTimeValue = WearingTimeParser.ParseWearingTime(data, 10)
                    },
                    TeleAudiology =
                    {
                        GainBand1 = data[13] & 0x1F,
                        GainBand2 = ((data[13] >> 5) & 0x07) + ((data[14] & 0x3) << 3),
                        GainBand3 = (data[14] >> 2) & 0x1F,
                        GainBand4 = ((data[14] >> 7) & 0x1) + ((data[15] & 0xF) << 1)
                    }
                };
                if (activeProgramInformation.UserControl.VolumeInPercent == 0)
                {
                    activeProgramInformation.UserControl.ReceiverIsMute = true;
                }

                hearingAid.ActiveProgramInformation = activeProgramInformation;

                SetVcPositionGattV6V7V8V9V10(hearingAid);
                SetCrosVolumeV10(hearingAid);
                SetConvertSoundControlValueToSliderValue(hearingAid);

                var acousticInformation = new BleWrapper.Core.GattConfig.AcousticInformation.AcousticInformation
                {
                    Address = data[16] & 0x0F
                };
                hearingAid.AcousticInformation = acousticInformation;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }
      
        /// <summary>
        /// Rewrites UserControl.SoundBalance, which the parsers store as a signed 4-bit value, into
        /// a slider value that depends on the active program's SoundControlShape. With shape 0x05
        /// the result is 7 minus the value (-1 gives 8), so -8..7 maps to 15..0. With any other
        /// shape the result is the value plus 8 (-1 gives 7), so -8..7 maps to 0..15.
        /// </summary>
        private static void SetConvertSoundControlValueToSliderValue(IBleHearingAid hearingAid)
        {
            try
            {
                // Without a configuration the program shape cannot be looked up, so SoundBalance
                // stays in its signed form.
                if (hearingAid.Configuration == null)
                {
                    return;
                }
               
                var soundBalanceValue = hearingAid.ActiveProgramInformation.UserControl.SoundBalance;
                var activeProgramId = hearingAid.ActiveProgramInformation.UserControl.CurrentProgram;
                byte soundControlShape = 0;
                try
                {
                    // Both sides are cast to int to compare the enum program with the configured
                    // id. Single throws when no program, or more than one, carries that id.
                    soundControlShape = hearingAid.Configuration.Programs.Where(x => (int)x.Id == (int)activeProgramId).Select(x => x.SoundControlShape).Single();
                }
                catch (Exception)
                {
                    // Shape 0 sends the value through the non-0x05 formula below.
                    soundControlShape = 0; //to avoid crash in edge case, where no program in configuration is returned
                }
                
                var calculateValue = (soundControlShape == 0x05)
                    ? 7 - soundBalanceValue
                    : soundBalanceValue - 7 + 15;
                hearingAid.ActiveProgramInformation.UserControl.SoundBalance = calculateValue;
            }
            catch (Exception e)
            {
                 Log.Exception(e,null,LogChannels.Default,hearingAid.ToString());
            }
        }

        /// <summary>
        /// Method to convert the current TinnitusVC value into the position value
        /// </summary>
        /// <param name="tinVcValue">current TinnitusVC</param>
        /// <returns>TinnitusVC - value converted to position (PositionValue = 15 - ServiceValue)</returns>
        private static int GetTinVcPosition(int tinVcValue)
        {
            // For example, a raw value of 3 gives position 12. In the later layouts the raw value
            // is built from two bits of byte 1 (low) and two bits of byte 2 (high), so bytes 0xC0
            // and 0x01 give 3 + 4 = 7 and position 8.
            return  15 - tinVcValue;
        }

        /// <summary>
        /// Method to convert/parse a 4 bit unsigned two's complement value to int.
        /// </summary>
        /// <param name="data">the 4 bit unsigned int value</param>
        private static int GetFourBitTwosComplementValue(int data)
        {
            // The 4 is the bit width. Under 4-bit two's complement, a nibble of 0xF reads as -1
            // and 0x8 as -8; this is why the V5–V9 parsers add 8 to get a CrossLevel of 0..15.
            var ret = new TwosComplementCalculation().ConvertFromUnsignedTwosComplementToSignedDecimal(
                (uint) data, 4);
        
            return ret;
        }



      
    }
}
