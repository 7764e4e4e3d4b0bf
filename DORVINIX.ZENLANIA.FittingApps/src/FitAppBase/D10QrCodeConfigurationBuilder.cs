/*
 * Converts between a list of one or two AppSmartRelayConfigDto objects and flat
 * semicolon-separated text in the D10 layout, in both directions. BuildQrStringFromConfigData
 * writes 58 header fields for each device, then exactly six 12-field program slots, padding
 * missing slots with all-zero entries, and leaves the text in QrCodeConfiguration.QrCodeData.
 * BuildConfigDataFromQrString takes that text already split on ';' and works out the device count
 * from the number of fields. It rebuilds each DTO, checks its stored QrCheckSum against a
 * recomputed one, and stores the list in QrCodeConfiguration.ConfigurationData. The writer and the
 * reader name no fields, so their field order must stay identical.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
    /// <summary>
    /// Results go into QrCodeConfiguration instead of being returned, so a caller reads QrCodeData
    /// or ConfigurationData after the matching Build call; each Build call overwrites only the
    /// property it fills.
    /// </summary>
    public class D10QrCodeConfigurationBuilder : QrCodeConfigurationBuilderBase, IQrCodeConfigurationBuilder
    {
        /// <summary>
        /// Created once in the constructor and never replaced; both Build methods write into this
        /// same object.
        /// </summary>
        public QrCodeConfiguration QrCodeConfiguration { get; private set; }
        /// <summary>
        /// Fields per device: 58 header fields plus MaxNumberSlots (6) slots of 12 fields each, 58
        /// + 72 = 130. If the header or slot layout changes, this count must change too, or parsing
        /// rejects every string.
        /// </summary>
        private const int CountFieldsMonaural = 130;
        /// <summary>
        /// Two devices back to back: 2 × 130 = 260.
        /// </summary>
        private const int CountFieldsBinaural = 260;

        public D10QrCodeConfigurationBuilder()
        {
            QrCodeConfiguration = new QrCodeConfiguration();
        }

        /// <summary>
        /// Each DTO gets its QrCheckSum recomputed and written back onto the caller's object before
        /// encoding, so the input list is modified. Booleans become 1 or 0, numbers use their
        /// default string form, and every field, including the last slot field, ends in ';'. An
        /// empty list leaves QrCodeData untouched.
        /// </summary>
        public void BuildQrStringFromConfigData(IList<AppSmartRelayConfigDto> configDtoList)
        {
            // Only one or two devices fit the layout; the reader accepts only the 131- and
            // 261-entry counts.
            if (configDtoList.Count > 2)
            {
                throw new ArgumentException("More than 2 HI is not allowed for generating QR Code");
            }
            // Segments of all devices accumulate here in list order.
            var codeString = string.Empty;
            foreach (var appSmartRelayConfigDto in configDtoList)
            {
                // The checksum must be set before it is appended as the last header field, or the
                // reader would compare against a stale value.
                appSmartRelayConfigDto.QrCheckSum = CalcChecksum(appSmartRelayConfigDto);
                // This header order is the contract with the initializer in
                // BuildConfigDataFromQrString: position 0 is Checksum, 2 is Platform (which
                // QrCodeConfigManager reads to pick the builder) and 57 is QrCheckSum.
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
                              (appSmartRelayConfigDto.StandbyDecoupled ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.CrosStreamingDevice ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.ClusterFittedDevice ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.ArcPairingAcousticallyDisabled ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.ArcPairingOverRfDisabled ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IsArcPairingOverMiDisabled ? 1 : 0) + ";" +
                              appSmartRelayConfigDto.StaticArcAddress + ";" +
                              (appSmartRelayConfigDto.IndicatorProgramChangeAvailable ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorSpatialConfiguratorSpanAvailable ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorVolumeChangeAvailable ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorVolumeChangeLimitAvailable ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorVolumeControlPowerOnPositionAvailable ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorLowBatteryAvailable ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorAvailableReserved7 ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorAvailableReserved8 ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorAvailableReserved9 ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorAvailableReserved10 ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorAvailableReserved11 ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorAvailableReserved12 ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorAvailableReserved13 ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorAvailableReserved14 ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorAvailableReserved15 ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.IndicatorAvailableReserved16 ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.VolumeControlDecoupled ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.TinnitusVolumeControlDecoupled ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.AutomaticActivityDetection ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.FineTuningEnabled ? 1 : 0) + ";" +
                              (appSmartRelayConfigDto.FitBitEnabled ? 1 : 0) + ";" +
                              appSmartRelayConfigDto.BatteryType + ";" +
                              appSmartRelayConfigDto.EqualizerMode + ";" +
                              appSmartRelayConfigDto.DeviceType + ";" +
                              appSmartRelayConfigDto.WirelessMasterDevice + ";" +
                              appSmartRelayConfigDto.QrCheckSum + ";";


                // More than six slots cannot be represented, because the reader always consumes
                // exactly six.
                if (appSmartRelayConfigDto.ProgramSlotConfig.Count > MaxNumberSlots)
                {
                    throw new IndexOutOfRangeException("invalid program slot configuration");
                }
                // Configured slots are written first, in list order.
                foreach (var prgSlotCfg in appSmartRelayConfigDto.ProgramSlotConfig)
                {
                    codeString += CreateQrStringFromSlotConfig(prgSlotCfg);
                }

                // Padding keeps each device at exactly 130 fields; for example, 4 configured slots
                // get 2 empty slots, which adds 2 × 12 zero fields.
                if (appSmartRelayConfigDto.ProgramSlotConfig.Count < MaxNumberSlots)
                {
                    var countEmptySlots = MaxNumberSlots - appSmartRelayConfigDto.ProgramSlotConfig.Count;
                    for (var i = 0; i < countEmptySlots; i++)
                    {
                        codeString += CreateQrStringFromSlotConfig(CreateEmptySlotInformation());
                    }
                }

                // Assigned inside the loop, so after the last pass it holds the segments of all
                // devices; for two devices the text has 260 fields plus the trailing separator.
                QrCodeConfiguration.QrCodeData = codeString;
            }
        }

        /// <summary>
        /// Expects the list produced by splitting the whole text on ';', including the empty
        /// element after the final separator. A wrong entry count throws IndexOutOfRangeException,
        /// a non-numeric entry throws FormatException from Convert.ToInt32, and a checksum mismatch
        /// throws ArgumentException. After any of these, ConfigurationData keeps its previous
        /// value.
        /// </summary>
        public void BuildConfigDataFromQrString(List<string> configList)
        {
            var configDtoList = new List<AppSmartRelayConfigDto>();

            int numberHis;
            var totalFields = configList.Count;
            // The +1 covers the empty string that Split returns after the trailing ';': one device
            // gives 131 entries, two give 261.
            switch (totalFields)
            {
                case CountFieldsMonaural + 1:
                    numberHis = 1;
                    break;
                case CountFieldsBinaural + 1:
                    numberHis = 2;
                    break;
                // Any other count, such as a string in the D9 layout (99 or 197 entries), is
                // rejected before any field is read.
                default:
                    throw new IndexOutOfRangeException();
            }
            for (var i = 0; i < numberHis; i++)
            {
                // Start offset of device i: 0 for the first, 130 for the second.
                var index = CountFieldsMonaural *i;
                // Offsets mirror the writer's order. Boolean fields go through Convert.ToInt32 and
                // then Convert.ToBoolean, so any non-zero number reads as true. HiName is taken as
                // the raw string.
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
                    StandbyDecoupled = Convert.ToBoolean(Convert.ToInt32(configList[index + 25])),
                    CrosStreamingDevice = Convert.ToBoolean(Convert.ToInt32(configList[index + 26])),
                    ClusterFittedDevice = Convert.ToBoolean(Convert.ToInt32(configList[index + 27])),
                    ArcPairingAcousticallyDisabled = Convert.ToBoolean(Convert.ToInt32(configList[index + 28])),
                    ArcPairingOverRfDisabled = Convert.ToBoolean(Convert.ToInt32(configList[index + 29])),
                    IsArcPairingOverMiDisabled = Convert.ToBoolean(Convert.ToInt32(configList[index + 30])),
                    StaticArcAddress = Convert.ToInt32(configList[index + 31]),
                    IndicatorProgramChangeAvailable = Convert.ToBoolean(Convert.ToInt32(configList[index + 32])),
                    IndicatorSpatialConfiguratorSpanAvailable =
                        Convert.ToBoolean(Convert.ToInt32(configList[index + 33])),
                    IndicatorVolumeChangeAvailable = Convert.ToBoolean(Convert.ToInt32(configList[index + 34])),
                    IndicatorVolumeChangeLimitAvailable = Convert.ToBoolean(Convert.ToInt32(configList[index + 35])),
                    IndicatorVolumeControlPowerOnPositionAvailable =
                        Convert.ToBoolean(Convert.ToInt32(configList[index + 36])),
                    IndicatorLowBatteryAvailable = Convert.ToBoolean(Convert.ToInt32(configList[index + 37])),
                    IndicatorAvailableReserved7 = Convert.ToBoolean(Convert.ToInt32(configList[index + 38])),
                    IndicatorAvailableReserved8 = Convert.ToBoolean(Convert.ToInt32(configList[index + 39])),
                    IndicatorAvailableReserved9 = Convert.ToBoolean(Convert.ToInt32(configList[index + 40])),
                    IndicatorAvailableReserved10 = Convert.ToBoolean(Convert.ToInt32(configList[index + 41])),
                    IndicatorAvailableReserved11 = Convert.ToBoolean(Convert.ToInt32(configList[index + 42])),
                    IndicatorAvailableReserved12 = Convert.ToBoolean(Convert.ToInt32(configList[index + 43])),
                    IndicatorAvailableReserved13 = Convert.ToBoolean(Convert.ToInt32(configList[index + 44])),
                    IndicatorAvailableReserved14 = Convert.ToBoolean(Convert.ToInt32(configList[index + 45])),
                    IndicatorAvailableReserved15 = Convert.ToBoolean(Convert.ToInt32(configList[index + 46])),
                    IndicatorAvailableReserved16 = Convert.ToBoolean(Convert.ToInt32(configList[index + 47])),
                    VolumeControlDecoupled = Convert.ToBoolean(Convert.ToInt32(configList[index + 48])),
                    TinnitusVolumeControlDecoupled = Convert.ToBoolean(Convert.ToInt32(configList[index + 49])),
                    AutomaticActivityDetection = Convert.ToBoolean(Convert.ToInt32(configList[index + 50])),
                    FineTuningEnabled = Convert.ToBoolean(Convert.ToInt32(configList[index + 51])),
                    FitBitEnabled = Convert.ToBoolean(Convert.ToInt32(configList[index + 52])),
                    BatteryType = Convert.ToInt32(configList[index + 53]),
                    EqualizerMode = Convert.ToInt32(configList[index + 54]),
                    DeviceType = Convert.ToInt32(configList[index + 55]),
                    WirelessMasterDevice = Convert.ToInt32(configList[index + 56]),
                    QrCheckSum = Convert.ToInt32(configList[index + 57]),
                    ProgramSlotConfig = new List<ProgramSlotConfigDto>()
                };
            // Slots follow the 58 header fields at offsets 0 to 57.
            var unsortedIndexProgSlotCfg = index + 58;
                // Always reads six slots, padding ones included, so a decoded DTO has six
                // ProgramSlotConfig entries even if fewer were configured before encoding. For the
                // first device, slot j starts at 58 + 12 × j: 58, 70, ..., 118, and the last one
                // ends at 129.
                for (var j = 0; j < MaxNumberSlots; j++)
                {
                    // The sub-list has exactly the 12 entries that CreateProgramSlotConfigDto
                    // reads by position.
                    var programSlot = CreateProgramSlotConfigDto(configList.GetRange(unsortedIndexProgSlotCfg,12));
                    appSmartRelayConfigDto.ProgramSlotConfig.Add(programSlot);
                    unsortedIndexProgSlotCfg += 12;
                }

                // The recomputed sum covers only the header fields listed in CalcChecksum; the
                // other header fields, HiName and the slot data do not enter it.
                if (CalcChecksum(appSmartRelayConfigDto) != appSmartRelayConfigDto.QrCheckSum)
                {
                    throw new ArgumentException("Calculated Checksum does not match");
                }
                configDtoList.Add(appSmartRelayConfigDto);
            }
            // Set only after every device has decoded and passed its checksum.
            QrCodeConfiguration.ConfigurationData = configDtoList;
        }
    }
}
