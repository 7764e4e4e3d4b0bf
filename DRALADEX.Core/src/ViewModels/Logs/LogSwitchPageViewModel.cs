/*
 * Lets the user turn app logging on or off and stores the choice in configuration. On creation it
 * reads the stored EnableLogs flag, but in alpha builds the switch is disabled and no command is
 * created. LogStatus holds the label of the action the button performs next. The command reads
 * that label to decide which way to switch.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.Services.Utilities;
using Foundation.Core.Ui.MVVM;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.Logs;

public class LogSwitchPageViewModel : PropertyChangedHandlerBase
{
    private readonly IConfigurationService _configurationService;

    private const string EnableLogs = "Enable logs";
    private const string DisableLogs = "Disable logs";
    private const string PageTitle = "Log switch";
    
    public string Title { get; set; }

    private bool _isLogSwitchEnabled;

    public bool IsLogSwitchEnabled
    {
        get => _isLogSwitchEnabled;
        set => SetValue(ref _isLogSwitchEnabled, value);
    }
    
    private string _logStatus = string.Empty;

    public string LogStatus
    {
        get => _logStatus;
        set => SetValue(ref _logStatus, value);
    }
    
    private ICommand _switchLogStatus;

    public ICommand SwitchLogStatus
    {
        get => _switchLogStatus;
        set => SetValue(ref _switchLogStatus, value);
    }
    
    public LogSwitchPageViewModel(IConfigurationService configurationService)
    {
        _configurationService = configurationService;
        
        Initialize();
    }

    /// <summary>
    /// Being async void and called from the constructor, it lets construction finish before the
    /// stored flag is read. LogStatus and SwitchLogStatus are set only after that await completes.
    /// </summary>
    private async void Initialize()
    {
        Title = PageTitle;
        if (!ElviRioData.IsAlphaBuild)
        {
            IsLogSwitchEnabled = true;
            var checkEnableLogs = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.EnableLogs);
            // A stored value of true means logs are on, so the label offers "Disable logs". A
            // stored false offers "Enable logs".
            LogStatus = checkEnableLogs ? DisableLogs : EnableLogs;
            SwitchLogStatus = new Command(_ => { SaveUserPreferenceInStorageService(); });
        }
        else
        {
            // In alpha builds the switch is off, the label reads "Disable logs", and
            // SwitchLogStatus stays unset.
            IsLogSwitchEnabled = false;
            LogStatus = DisableLogs;
        }
    }

    /// <summary>
    /// If the label reads "Disable logs", logging is turned off: the label becomes "Enable logs",
    /// AreLogsEncrypted is stored as true, and the logger gets no channels. Otherwise console and
    /// file logging start, AreLogsEncrypted is stored as false, and EnableLogs becomes true.
    /// </summary>
    public async void SaveUserPreferenceInStorageService()
    {
        Log.Instance = null;
        var isLoggingEnabled = false;
        if (LogStatus.Equals(DisableLogs))
        {
            LogStatus = EnableLogs;
            await _configurationService.SetConfiguration(ConfigurationKeys.AreLogsEncrypted, true);
            Log.Initialize(LogChannels.None);
        }
        else
        {
            LogStatus = DisableLogs;
            await _configurationService.SetConfiguration(ConfigurationKeys.AreLogsEncrypted, false);
            Log.Initialize(LogChannels.Console | LogChannels.File);
            isLoggingEnabled = true;
        }
        // EnableLogs is written last, after the encryption flag and the logger have already
        // changed.
        await _configurationService.SetConfiguration(ConfigurationKeys.EnableLogs, isLoggingEnabled).ConfigureAwait(false);
    }
}
