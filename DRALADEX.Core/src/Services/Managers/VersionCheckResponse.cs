using Component.Http.Model;

namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Server answer. isalert asks the app to show message_title and message_text; islock asks it to
/// lock.
/// </summary>
public class VersionCheckResponse
{
    /// <summary>
    /// 1 - if there is no internet; should show message
    /// </summary>
    public bool isalert { get; set; }

    /// <summary>
    /// 1 - if app should be locked for use
    /// </summary>
    public bool islock { get; set; }

    /// <summary>
    /// "My message"
    /// </summary>
    public string? message_text { get; set; }

    /// <summary>
    /// "msg title"
    /// </summary>
    public string? message_title { get; set; }   
}
