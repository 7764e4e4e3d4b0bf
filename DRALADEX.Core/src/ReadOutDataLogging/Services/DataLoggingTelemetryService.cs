/*
 * Collects hearing-aid usage readouts and sends them as telemetry. A run starts either from a
 * hearing-system change event, which the constructor subscribes to, or from a direct call to the
 * public method. It first runs device checks (BLE pairing, connected aids, platform) through the
 * guardrail facade, then policy checks (consent, a seven-day cooldown read from configuration,
 * internet). Only when all pass does it read each present side, wrap the results with metadata in
 * a DTO whose identity fields come from configuration and the app version, and hand it to the
 * remote telemetry service. A failed check logs a reason and ends the run without throwing.
 */
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.HaDataProvider.Abstractions;
using Component.HaDataProvider.Extension;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using Taltalin.DataCollection.DataSender.Contracts.Enumerations;
using DRALADEX.Core.ReadOutDataLogging.Abstractions;
using DRALADEX.Core.ReadOutDataLogging.Models;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.ReadOutDataLogging.Services;

public class DataLoggingTelemetryService : IDataLoggingTelemetryService
{
    /// <summary>
    /// Minimum gap since the stored timestamp; the check uses strict greater-than, so exactly seven
    /// days is still too soon.
    /// </summary>
    private static readonly TimeSpan CheckCoolDown = TimeSpan.FromDays(7);

    private readonly IConfigurationService _configurationService;
    private readonly ITelemetryMetaDataFactory _telemetryMetaDataFactory;
    private readonly ILogger<DataLoggingTelemetryService> _logger;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IConfigurationManager _configurationManager;
    private readonly IDataLoggingGuardrailFacade _dataLoggingGuardrailFacade;
    private readonly IConsentService _consentService;
    private readonly IRemoteTelemetryService _remoteTelemetryService;
    private readonly IApplicationVersionService _applicationVersionService;

    public DataLoggingTelemetryService(IConfigurationService configurationService,
        ITelemetryMetaDataFactory telemetryMetaDataFactory,
        ILogger<DataLoggingTelemetryService> logger,
        IDateTimeProvider dateTimeProvider,
        IHearingSystemProvider bleHearingSystemProvider,
        IConfigurationManager configurationManager,
        IDataLoggingGuardrailFacade dataLoggingGuardrailFacade,
        ITaskService taskService,
        IConsentService consentService,
        IRemoteTelemetryService remoteTelemetryService,
        IApplicationVersionService applicationVersionService)
    {
        _configurationService = configurationService;
        _telemetryMetaDataFactory = telemetryMetaDataFactory;
        _logger = logger;
        _dateTimeProvider = dateTimeProvider;
        _configurationManager = configurationManager;
        _dataLoggingGuardrailFacade = dataLoggingGuardrailFacade;
        _consentService = consentService;
        _remoteTelemetryService = remoteTelemetryService;
        _hearingSystemProvider = bleHearingSystemProvider;
        _applicationVersionService = applicationVersionService;
        // This subscription is the automatic trigger for a readout. The handler removes it again,
        // either at once or after its readout attempt finishes, whether or not a readout happened.
        _hearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
    }

    #region private methods/functions

    private void OnBleHearingSystemChanged(object? sender, BleHearingSystemChangedEventArgs e)
    {
        // No system or no Bluetooth link means nothing can be read, so the handler detaches
        // instead of waiting for a later change.
        if (e.NewHearingSystem == null || !_hearingSystemProvider.BluetoothConnected())
        {
            _hearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
            return;
        }

        // Fire-and-forget, because an event handler cannot await. Failures surface only through
        // the continuation, which logs the task's aggregate exception rather than leaving it
        // unobserved.
        _ = CollectHearingAidUsageData()
            .ContinueWith(t =>
            {
                // just unsubscribe in any case, prevent multiple execution
                _hearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
                if (t.Exception is not null)
                {
                    _logger.LogError(t.Exception, "[ReadoutDataLogging] Unexpected error while collecting HA's usage data");
                }
            });
    }

    /// <summary>
    /// Policy checks run in the order consent, cooldown, internet and stop at the first failure, so
    /// the configuration read and the connectivity probe are skipped when consent is missing.
    /// </summary>
    private async Task<bool> IsReadOutDataLoggingRequired()
    {
        if (!await _consentService.IsGeneralDataCollectionConsentGiven())
        {
            _logger.LogInformation("[ReadoutDataLogging] General data collection consent is not given");
            return false;
        }


        if (await IsCoolDownPeriodOver()
            == false)
        {
            _logger.LogInformation(
                "[ReadoutDataLogging] Readout data logging is not needed, cooldown period has not expired"
            );
            return false;
        }


        if (!await _dataLoggingGuardrailFacade.IsInternetConnected())
        {
            _logger.LogInformation(
                "[ReadoutDataLogging] Since internet is not connected,Readout data logging is not needed"
            );
            return false;
        }


        _logger.LogInformation("[ReadoutDataLogging] Readout data logging is needed, all conditions are met");
        return true;
    }

    /// <summary>
    /// These device checks are synchronous; they are wrapped in completed tasks so the caller
    /// awaits them like the asynchronous policy checks.
    /// </summary>
    private Task<bool> IsReadOutLoggingSupported()
    {
        if (!_dataLoggingGuardrailFacade.IsBlePairingType())
        {
            _logger.LogInformation("[ReadoutDataLogging] Pairing type is not BLE");
            return Task.FromResult(false);
        }

        if (!_dataLoggingGuardrailFacade.AreHearingAidsConnected())
        {
            _logger.LogInformation("[ReadoutDataLogging] Hearing aids are not connected");
            return Task.FromResult(false);
        }

        if (!_dataLoggingGuardrailFacade.IsPlatformD13())
        {
            _logger.LogInformation("[ReadoutDataLogging] Platform is not D13");
            return Task.FromResult(false);
        }

        return Task.FromResult(true);
    }

    /// <summary>
    /// A timestamp stored ten days before UtcNow gives a 10-day span, above 7, so true; one stored
    /// three days ago gives false. DateTime.MinValue, which the debug view's reset stores, yields a
    /// span far beyond seven days and so passes.
    /// </summary>
    private async Task<bool> IsCoolDownPeriodOver()
    {
        var dataloggingTimeStamp = await _configurationService.GetConfiguration<DateTime>(ConfigurationKeys.DataloggingTimeStamp);
        var currentTimeSpan = _dateTimeProvider.UtcNow - dataloggingTimeStamp;

        var isCoolDownPeriodOver = currentTimeSpan > CheckCoolDown;

        _logger.LogDebug("[ReadoutDataLogging] Time since last call: {timeSinceLastCall}, Cooldown period: {coolDownPeriod}",
            currentTimeSpan, CheckCoolDown);

        return isCoolDownPeriodOver;
    }

    #endregion

    #region public methods

    public async Task CollectHearingAidUsageData()
    {
        // Device checks come first, so no consent, configuration or network work is done when the
        // hearing aids cannot be read at all.
        if (!await IsReadOutLoggingSupported())
        {
            _logger.LogInformation("[ReadoutDataLogging] Readout data logging is not possible, condition of either \"BLE connection, HA's Connected, or HA's Platform is D13\" has failed");
            return;
        }


        if (!await IsReadOutDataLoggingRequired())
        {
            _logger.LogInformation("[ReadoutDataLogging] Readout data logging is not needed, check General DataCollection Consent status, CoolDownPeriod > 7 days, Internet connection");
            return;
        }


        var metaData = await _telemetryMetaDataFactory.GetTelemetryMetaData();

        var hearingSystem = _hearingSystemProvider.BleHearingSystem;
        // A side the system lacks is sent as null rather than as an empty readout; the sides are
        // read one after the other, left first.
        var leftReadOutData = hearingSystem.HasSide(WSA.Foundation.Shared.Abstractions.Models.Side.Left)
                ? await hearingSystem.DataLogging().ReadDataLoggingInformation(WSA.Foundation.Shared.Abstractions.Models.Side.Left)
                : null;
        var rightReadOutData = hearingSystem.HasSide(WSA.Foundation.Shared.Abstractions.Models.Side.Right)
                    ? await hearingSystem.DataLogging().ReadDataLoggingInformation(WSA.Foundation.Shared.Abstractions.Models.Side.Right)
                    : null;

        var payLoadData = new HearingAidUsageDataPayload(
            leftReadOutData,
            rightReadOutData)
        { MetaData = metaData };

        var hearingAidTelemetryDto = CreateHeadingAidTelemetryDto(payLoadData);
        // The delivery timestamp comes from the same date-time provider used for the cooldown and
        // is set just before logging and sending.
        hearingAidTelemetryDto.SetDeliveryTimestamp(_dateTimeProvider);

        _logger.LogInformation("[ReadoutDataLogging] Readout Hearing Aid Data collected: {@readOutDataDTO}", hearingAidTelemetryDto);

        // Exceptions from sending propagate to the caller; when the run started from the change
        // handler, they reach the continuation's error log.
        await _remoteTelemetryService.SendHearingAidUsageData(hearingAidTelemetryDto);
    }

    private HeadingAidTelemetryDto CreateHeadingAidTelemetryDto(HearingAidUsageDataPayload payLoadData)
    {
        // One AppRecord member maps to a fixed short id. Every other member's name is used with
        // each "Dot" replaced by a period, so a member named AbcDotXyz becomes "Abc.Xyz".
        var organizationId = _configurationManager.AppRecord == Component.Branding.Abstractions.Enums.AppRecord.RobertaDotWsa
            ? "WSA"
            : _configurationManager.AppRecord.ToString().Replace("Dot", ".", StringComparison.Ordinal);

        // The client id is the per-install id from configuration; the fixed strings name the
        // document kind, payload format and schema versions of this payload.
        var hearingAidTelemetryDto = new HeadingAidTelemetryDto
        {
            ClientId = _configurationManager.ApplicationInstallId,
            ProductSourceVersion = _applicationVersionService.CurrentVersion,
            OrganizationId = organizationId,
            Payload = payLoadData,
            TaltalinDocumentType = "HearingAidUsageData",
            PayloadType = PayloadType.JSON.ToString(),
            DocumentVersion = "1.0",
            ProductSource = "ElviRio",
            ApiVersion = "1.0"
        };

        return hearingAidTelemetryDto;
    }

    #endregion
}
