/*
 * Debug view model that reads the raw data-logging values from each hearing-aid side on demand. It
 * shows them as a left/right table, shares them as an indented JSON file, and resets the stored
 * readout timestamp so the telemetry cooldown no longer blocks the next readout. The display and
 * share commands both first run the same readout, which refills a private DTO and writes progress
 * text. Display then adds one row per parameter, while share serializes that DTO to a file in the
 * cache directory and opens the platform share sheet.
 */
#nullable enable
using Component.Contracts;
using DRALADEX.Core.Services.Extensions;
using Component.Contracts.Models;
using Component.HaDataProvider.Abstractions;
using Component.HearingAidConnection.Abstractions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using DRALADEX.Core.ReadOutDataLogging.Models;
using DRALADEX.Core.Services.Utilities;
using System.Collections.ObjectModel;
using System.Text;
using System.Globalization;
using Side = WSA.Foundation.Shared.Abstractions.Models.Side;
using Environment = System.Environment;

namespace DRALADEX.Core.ReadOutDataLogging.ViewModels;

public partial class DataLoggingReadoutDebugViewModel : ObservableObject
{
    private const string ReadoutLogFilenameFormat = "ReadoutLog_{0}_{1}_{2}.txt";

    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly Microsoft.Maui.ApplicationModel.DataTransfer.IShare _shareService;
    /// <summary>
    /// Refilled by every readout; the table and the shared file both read it, so they reflect only
    /// the latest readout.
    /// </summary>
    private DataLoggingReadoutDto _dataLoggingReadoutDto;
    private readonly IConfigurationService _configurationService;
    private readonly IFileSystem _fileSystem;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly ILogger<DataLoggingReadoutDebugViewModel> _logger;
    /// <summary>
    /// The toolkit generates public notifying properties from these fields. The code assigns
    /// through those properties, so bindings update on each change, including every append to
    /// ResultText.
    /// </summary>
    [ObservableProperty]
    private DateTime _dataloggingTimeStamp;
    [ObservableProperty]
    private string _resultText;
    [ObservableProperty]
    private string _json;
    [ObservableProperty]
    private ObservableCollection<ReadoutItem> _readoutItems;


    public DataLoggingReadoutDebugViewModel(IHearingSystemProvider hearingSystemProvider, Microsoft.Maui.ApplicationModel.DataTransfer.IShare shareService,
        IConfigurationService configurationService, IFileSystem fileSystem, IDateTimeProvider dateTimeProvider, ILogger<DataLoggingReadoutDebugViewModel> logger)
    {
        ReadoutItems = [];
        _hearingSystemProvider = hearingSystemProvider;
        _shareService = shareService;
        _configurationService = configurationService;
        _fileSystem = fileSystem;
        _dateTimeProvider = dateTimeProvider;
        _logger = logger;
    }

    /// <summary>
    /// Concurrent execution is disabled, so the command stays unavailable while a reset runs.
    /// Storing DateTime.MinValue makes the elapsed-time cooldown check pass; the value is read back
    /// so the bound timestamp shows what configuration now holds.
    /// </summary>
    [RelayCommand(AllowConcurrentExecutions = false)]
    private async Task Reset()
    {
        await _configurationService.SetConfiguration(ConfigurationKeys.DataloggingTimeStamp, DateTime.MinValue);

        DataloggingTimeStamp = await _configurationService.GetConfiguration<DateTime>(ConfigurationKeys.DataloggingTimeStamp);
    }

    [RelayCommand]
    private async Task ShareReadoutFile()
    {
        var tempPath = BuildTempFilePath();

        await ReadDataLoggingInformation();

        if (_dataLoggingReadoutDto is null)
        {
            _logger.LogError("ERROR: _dataLoggingReadoutDto is null.");
            return;
        }

        // Nulls are omitted, reference cycles are dropped instead of throwing, and the output is
        // indented for reading.
        var settings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            Formatting = Formatting.Indented
        };
        var jsonString = JsonConvert.SerializeObject(_dataLoggingReadoutDto, settings);

        // Append is off, so any existing file at the path is overwritten. The writer is flushed
        // and disposed before sharing, so the file is complete when handed over.
        using (var streamWriter = new StreamWriter(tempPath, false, Encoding.UTF8))
        {
            await streamWriter.WriteAsync(jsonString);
            await streamWriter.FlushAsync();
        }

        var file = new ShareFile(tempPath);
        var shareRequest = new ShareFileRequest("DataLogging Parameter Readout", file);
        await _shareService.RequestAsync(shareRequest);
    }

    [RelayCommand]
    private async Task ReadOutDataLogging()
    {
        await ReadDataLoggingInformation();
        DisplayDto();
    }

    /// <summary>
    /// A fresh DTO is created on each call, so a side the system lacks keeps an empty dictionary.
    /// Any exception replaces the whole progress text with its message and leaves in the DTO
    /// whatever was read before it.
    /// </summary>
    private async Task ReadDataLoggingInformation()
    {
        try
        {
            _dataLoggingReadoutDto = new DataLoggingReadoutDto();
            var hearingSystem = _hearingSystemProvider.BleHearingSystem;
            var startTime = DateTime.Now;
            ResultText = string.Empty;

            if (hearingSystem.HasSide(Side.Left))
            {
                ResultText += "Reading left side";
                _dataLoggingReadoutDto.LeftReadout = await hearingSystem.DataLogging().ReadDataLoggingInformation(Side.Left);
                ResultText += Environment.NewLine;
                ResultText +=
                    $"Left side readout: {_dataLoggingReadoutDto.LeftReadout.Count} entries";
                ResultText += Environment.NewLine;
            }

            if (hearingSystem.HasSide(Side.Right))
            {
                ResultText += "Reading right side";
                _dataLoggingReadoutDto.RightReadout = await hearingSystem.DataLogging().ReadDataLoggingInformation(Side.Right);
                ResultText += Environment.NewLine;
                ResultText +=
                    $"Right side readout: {_dataLoggingReadoutDto.RightReadout.Count} entries";
                ResultText += Environment.NewLine;
            }

            // Elapsed time uses local wall-clock time and is rounded to whole milliseconds with
            // the current culture's group separators.
            ResultText += $"Readout took {(DateTime.Now - startTime).TotalMilliseconds:N0} ms";
        }
        catch (Exception exception)
        {
            ResultText = exception.Message;
        }
    }

    /// <summary>
    /// Both sides default to empty dictionaries, so DisplayDto can union their keys without null
    /// checks.
    /// </summary>
    private class DataLoggingReadoutDto
    {
        public Dictionary<string, object> LeftReadout { get; set; } = [];
        public Dictionary<string, object> RightReadout { get; set; } = [];
    }

    /// <summary>
    /// Adds one row per parameter found on either side, left keys first. With left keys {a,b} and
    /// right keys {b,c}, the rows are a (value, "-"), b (both values) and c ("-", value). Values
    /// are shown in their JSON form.
    /// </summary>
    private void DisplayDto()
    {
        foreach (var parameter in _dataLoggingReadoutDto.LeftReadout.Keys
                     .Union(_dataLoggingReadoutDto.RightReadout.Keys))
        {
            var hasLeftData = _dataLoggingReadoutDto.LeftReadout.TryGetValue(parameter, out var leftValue);
            var hasRightData = _dataLoggingReadoutDto.RightReadout.TryGetValue(parameter, out var rightValue);

            ReadoutItems.Add(new ReadoutItem(
                parameter,
                hasLeftData ? JsonConvert.SerializeObject(leftValue) : "-",
                hasRightData ? JsonConvert.SerializeObject(rightValue) : "-"));
        }
    }

    /// <summary>
    /// The name combines the local date (yyyyMMdd), the time (HHmmss) and a new GUID, all formatted
    /// invariantly, so two files made in the same second still get distinct names in the app cache
    /// directory.
    /// </summary>
    private string BuildTempFilePath()
    {
        var now = _dateTimeProvider.Now;
        var fileName = string.Format(CultureInfo.InvariantCulture, ReadoutLogFilenameFormat,
            now.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
            now.ToString("HHmmss", CultureInfo.InvariantCulture),
            Guid.NewGuid());
        return Path.Combine(_fileSystem.CacheDirectory, fileName);
    }
}
