/*
 * Performs the same round trip as the D10 builder, using the shorter D9 layout: 26 header fields
 * for each device, ending with QrCheckSum, then six 12-field program slots. Encoding writes to
 * QrCodeConfiguration.QrCodeData and decoding to QrCodeConfiguration.ConfigurationData, with
 * checksums and slot handling taken from the shared base class. Writer and reader must keep the
 * same field order.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
    /// <summary>
    /// QrCodeConfigManager creates this class for platform codes 0 and 1.
    /// </summary>
    public class D9QrCodeConfigurationBuilder : QrCodeConfigurationBuilderBase, IQrCodeConfigurationBuilder
    {
        /// <summary>
        /// Created in the constructor; both Build methods write into this same object.
        /// </summary>
        public QrCodeConfiguration QrCodeConfiguration { get; private set; }

        public D9QrCodeConfigurationBuilder()
        {
            QrCodeConfiguration = new QrCodeConfiguration();
        }

        /// <summary>
        /// 26 header fields plus 6 × 12 slot fields: 26 + 72 = 98 per device.
        /// </summary>
        private const int CountFieldsMonaural = 98;
        /// <summary>
        /// 2 × 98 for two devices.
        /// </summary>
        private const int CountFieldsBinaural = 196;
        /// <summary>
        /// Recomputes and stores QrCheckSum on each input DTO, then appends its header and six
        /// slots. Properties that exist only in the D10 layout (StandbyDecoupled through
        /// WirelessMasterDevice) are not written, so they come back with default values after a
        /// round trip.
        /// </summary>
        public void BuildQrStringFromConfigData(IList<AppSmartRelayConfigDto> configDtoList)
        {
            // At most two devices; the reader accepts only 99 or 197 entries.
            if (configDtoList.Count > 2)
            {
                throw new ArgumentException("More than 2 HI is not allowed for generating QR Code");
            }
            var codeString = string.Empty;
            foreach (var appSmartRelayConfigDto in configDtoList)
            {
                appSmartRelayConfigDto.QrCheckSum = CalcChecksum(appSmartRelayConfigDto);
                // Position 2 is Platform, which the manager reads to choose a builder; position 24
                // is HiName and 25 is QrCheckSum.
                codeString += appSmartRelayConfigDto.Checksum + ";" +
                              appSmartRelayConfigDto.PricePoint + ";" +
                              appSmartRelayConfigDto.Platform + ";" +
                              appSmartRelayConfigDto.HiSide + ";" +
                              appSmartRelayConfigDto.AppType + ";" +
                              appSmartRelayConfigDto.MinorVersion + ";" +
                              appSmartRelayConfigDto.MajorVersion + ";" +
                              appSmartRelayConfigDto.RegCount + ";" +
                              appSmartRelayConfigDto.BrandCode + ";" +
                              (appSmartRelayConfigDto.BrandNeutral ? 1 : 0) + ";" +
                              appSmartRelayConfigDto.FirmwareMajorVersion + ";" +
                              appSmartRelayConfigDto.FirmwareMinorVersion + ";" +
                              (appSmartRelayConfigDto.SmartPairing ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.UseArc ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.Binaural ? 1 : 0) + ";" +
                              appSmartRelayConfigDto.NumberActivePrograms + ";" +
                              appSmartRelayConfigDto.MaximumIntelliZoomPosition + ";" +
                              appSmartRelayConfigDto.IntelliZoomDefaultPosition + ";" +
                              (appSmartRelayConfigDto.SideLookAvailable ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IntelliLookAvailable ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IntelliZoomAvailable ? 1 : 0) + ";" +
                              appSmartRelayConfigDto.VolumeControlSize + ";" +
                              appSmartRelayConfigDto.SoundControlSize + ";" +
                              appSmartRelayConfigDto.TinnitusMaskerVolumeControl + ";" +
                              appSmartRelayConfigDto.HiName + ";" +
                              appSmartRelayConfigDto.QrCheckSum + ";";

                // Six slots is the most the reader consumes per device.
                if (appSmartRelayConfigDto.ProgramSlotConfig.Count > MaxNumberSlots)
                {
                    throw new IndexOutOfRangeException("invalid program slot configuration");
                }
                foreach (var prgSlotCfg in appSmartRelayConfigDto.ProgramSlotConfig)
                {
                    codeString += CreateQrStringFromSlotConfig(prgSlotCfg);
                }

                // Pads to six slots so each device stays at 98 fields; for example, 2 configured
                // slots add 4 empty ones.
                if (appSmartRelayConfigDto.ProgramSlotConfig.Count < MaxNumberSlots)
                {
                    var countEmptySlots = MaxNumberSlots -appSmartRelayConfigDto.ProgramSlotConfig.Count;
                    for (var i = 0; i < countEmptySlots; i++)
                    {
                        codeString += CreateQrStringFromSlotConfig(CreateEmptySlotInformation());
                    }
                }

                // Overwritten on each pass with the growing text, so the final value covers all
                // devices.
                QrCodeConfiguration.QrCodeData = codeString;
            }
        }

        /// <summary>
        /// Parses a split string of 99 entries (one device) or 197 (two devices); the extra entry
        /// is the empty tail after the last ';'. D10-only properties of the resulting DTOs keep
        /// their default values.
        /// </summary>
        public void BuildConfigDataFromQrString(List<string> configList)
        {
            var configDtoList = new List<AppSmartRelayConfigDto>();
            
            int numberHis;
            var totalFields = configList.Count;
            switch (totalFields)
            {
                case CountFieldsMonaural +1:
                    numberHis = 1;
                    break;
                case CountFieldsBinaural +1:
                    numberHis = 2;
                    break;
                default:
                    throw new IndexOutOfRangeException();
            }
            for(var i=0; i< numberHis; i++)
            {
                // Start offset of device i: 0 for the first, 98 for the second.
                var index = CountFieldsMonaural *i;
                var appSmartRelayConfigDto = new AppSmartRelayConfigDto
                {
                    Checksum = Convert.ToInt32(configList[index]),
                    PricePoint = Convert.ToInt32(configList[index + 1]),
                    Platform = Convert.ToInt32(configList[index + 2]),
                    HiSide = Convert.ToInt32(configList[index + 3]),
                    AppType = Convert.ToInt32(configList[index + 4]),
                    MinorVersion = Convert.ToInt32(configList[index + 5]),
                    MajorVersion = Convert.ToInt32(configList[index + 6]),
                    RegCount = Convert.ToInt32(configList[index + 7]),
                    BrandCode = Convert.ToInt32(configList[index + 8]),
                    BrandNeutral = Convert.ToBoolean(Convert.ToInt32(configList[index + 9])),
                    FirmwareMajorVersion = Convert.ToInt32(configList[index + 10]),
                    FirmwareMinorVersion = Convert.ToInt32(configList[index + 11]),
                    SmartPairing = Convert.ToBoolean(Convert.ToInt32(configList[index + 12])),
                    UseArc = Convert.ToBoolean(Convert.ToInt32(configList[index + 13])),
                    Binaural = Convert.ToBoolean(Convert.ToInt32(configList[index + 14])),
                    NumberActivePrograms = Convert.ToInt32(configList[index + 15]),
                    MaximumIntelliZoomPosition = Convert.ToInt32(configList[index + 16]),
                    IntelliZoomDefaultPosition = Convert.ToInt32(configList[index + 17]),
                    SideLookAvailable = Convert.ToBoolean(Convert.ToInt32(configList[index + 18])),
                    IntelliLookAvailable = Convert.ToBoolean(Convert.ToInt32(configList[index + 19])),
                    IntelliZoomAvailable = Convert.ToBoolean(Convert.ToInt32(configList[index + 20])),
                    VolumeControlSize = Convert.ToInt32(configList[index + 21]),
                    SoundControlSize = Convert.ToInt32(configList[index + 22]),
                    TinnitusMaskerVolumeControl = Convert.ToInt32(configList[index + 23]),
                    HiName = configList[index + 24],
                    QrCheckSum = Convert.ToInt32(configList[index + 25]),
                    ProgramSlotConfig = new List<ProgramSlotConfigDto>()
                };
                // Slots start after header offsets 0 to 25; for the first device they cover
                // offsets 26 to 97.
                var unsortedIndexProgSlotCfg = index + 26;
                for (var j = 0; j < MaxNumberSlots; j++)
                {
                    var programSlot = CreateProgramSlotConfigDto(configList.GetRange(unsortedIndexProgSlotCfg, 12));
                    appSmartRelayConfigDto.ProgramSlotConfig.Add(programSlot);
                    unsortedIndexProgSlotCfg += 12;
                }

                // Rejects the whole string if any device's stored and recomputed checksums differ;
                // nothing is stored in that case.
                if (CalcChecksum(appSmartRelayConfigDto) != appSmartRelayConfigDto.QrCheckSum)
                {
                    throw new ArgumentException("Calculated Checksum does not match");
                }
                configDtoList.Add(appSmartRelayConfigDto);
            }
            QrCodeConfiguration.ConfigurationData = configDtoList;
        }
    }
}
