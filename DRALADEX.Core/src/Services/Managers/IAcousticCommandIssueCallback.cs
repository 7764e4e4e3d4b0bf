using WSA.Foundation.Audio.Abstractions.Exception;

namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// This interface defines operation of handling exception happened when issuing audio command.
/// </summary>
public interface IAcousticCommandIssueCallback
{
    /// <summary>
    /// Display the toneStatusException's ToneStatus as error in alert box.
    /// </summary>
    /// <param name="toneStatusException">ToneStatusException instance.</param>
    /// <returns>Task.</returns>
    Task DisplayToneStatusErrorAsync(ToneStatusException toneStatusException);

    /// <summary>
    /// Shows the alert for an issue an acoustic command ran into (do not disturb, headset, call,
    /// volume too low or too high); other issues show nothing.
    /// </summary>
    void CommandIssueCallback(Foundation.Core.BusinessLayer.HiCommands.HiCommandIssueCodes issueCode);
}
