/*
 * Builds the TelemetryMetaData for one readout. It queries the connected hearing system for
 * platform, type, and per-side firmware and ruleset versions. It combines these with the patient
 * ID, the current UTC time, the last successful upload time from configuration, and the app brand.
 * The device queries are started together and awaited as a group. Meanwhile, the patient ID lookup
 * waits on the fitting country, because it needs that country's alpha-2 code.
 */
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.ReadOutDataLogging.Abstractions;
using DRALADEX.Core.ReadOutDataLogging.Models;
using WSA.Foundation.Shared.Abstractions.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Bluetooth.Abstractions;
using HiCrosType = DRALADEX.Core.EnumTypes.HiCrosType;

namespace DRALADEX.Core.ReadOutDataLogging.Services
{
    public class TelemetryMetaDataFactory : ITelemetryMetaDataFactory
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly IConfigurationService _configurationService;
        private readonly IUpidService _upidService;
        private readonly IFittingCountryService _fittingCountryService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public TelemetryMetaDataFactory(IHearingSystemProvider hearingSystemProvider,
            IDateTimeProvider dateTimeProvider, IConfigurationService configurationService,
            IUpidService upidService, IFittingCountryService fittingCountryService,
            IFoundationConfigurationManager foundationConfigurationManager,
            ILogger<TelemetryMetaDataFactory> logger)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _dateTimeProvider = dateTimeProvider;
            _configurationService = configurationService;
            _upidService = upidService;
            _fittingCountryService = fittingCountryService;
            _foundationConfigurationManager = foundationConfigurationManager;
        }

        /// <summary>
        /// Every hearing-system task is created before the first await, so the Bluetooth queries
        /// run while the country and patient ID are resolved.
        /// </summary>
        public async Task<TelemetryMetaData> GetTelemetryMetaData()
        {
            var isoCountryTask = _fittingCountryService.GetFittingCountry();
            var rulesetVersionLeftTask = GetHearingAidRulesetVersion(Side.Left);
            var rulesetVersionRightTask = GetHearingAidRulesetVersion(Side.Right);
            var firmwareVersionLeftTask = GetHearingAidFirmware(Side.Left);
            var firmwareVersionRightTask = GetHearingAidFirmware(Side.Right);
            // Platform and ear type are read only from the master side.
            var hearingAidPlatformTask = _hearingSystemProvider.BleHearingSystem.Platform()
                .GetAsync(_hearingSystemProvider.MasterSide).AsTask();

            var hearingAidEarTypeTask =
                _hearingSystemProvider.BleHearingSystem.DiscoveryInformation().GetHiTypeAsync(_hearingSystemProvider.MasterSide);

            var isoCountry = await isoCountryTask;
            // The patient ID lookup depends on the country code, so it is the one call awaited in
            // sequence here.
            var uniquePatientId = await _upidService.GetUniquePatientId(isoCountry.Alpha2Code);

            // After WhenAll, every .Result below is already complete and does not block. If any
            // query faults, WhenAll rethrows and no metadata is built.
            await Task.WhenAll(
                hearingAidPlatformTask,
                rulesetVersionLeftTask,
                rulesetVersionRightTask,
                firmwareVersionLeftTask,
                firmwareVersionRightTask,
                hearingAidEarTypeTask);

            var telemetryMetaData = new TelemetryMetaData
            {
                Upid = uniquePatientId,
                CurrentReadoutTime = _dateTimeProvider.UtcNow,
                LastReadoutTime = await _configurationService.GetConfiguration<DateTime>(ConfigurationKeys
                    .DataloggingTimeStamp),
                FirmwareVersionLeft = firmwareVersionLeftTask.Result,
                FirmwareVersionRight = firmwareVersionRightTask.Result,
                RulesetVersionLeft = rulesetVersionLeftTask.Result,
                RulesetVersionRight = rulesetVersionRightTask.Result,
                HearingAidPlatform = hearingAidPlatformTask.Result,
                HearingAidType = ((HiCrosType)hearingAidEarTypeTask.Result).ToString()
            };

            telemetryMetaData.HearingAidBrand = _foundationConfigurationManager.AppBrand;

            return telemetryMetaData;
        }

        /// <summary>
        /// A side the hearing system does not have yields null, so a single-sided system reports
        /// null firmware for the missing ear.
        /// </summary>
        private async Task<Version?> GetHearingAidFirmware(Side side)
        {
            if (_hearingSystemProvider.BleHearingSystem.HasSide(side))
                return await _hearingSystemProvider.BleHearingSystem.FirmwareVersion().GetAsync(side);
            return null;
        }

        /// <summary>
        /// This follows the same rule as the firmware lookup: a null version for an absent side,
        /// with no device query made.
        /// </summary>
        private async Task<Version?> GetHearingAidRulesetVersion(Side side)
        {
            if (_hearingSystemProvider.BleHearingSystem.HasSide(side))
                return await _hearingSystemProvider.BleHearingSystem.RuleSetVersion().GetAsync(side);
            return null;
        }
    }
}
