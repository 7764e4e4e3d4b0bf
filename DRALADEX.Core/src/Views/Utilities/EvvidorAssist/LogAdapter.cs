/*
 * Sends each log call to the local WSA logger and to an App Center tracker, then echoes it as a
 * brand-prefixed debug line. Exception, Message and Error log locally, pass the tracker the
 * caller's properties plus a UTC timestamp and the text, then call DebugMessage.
 */
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using DRALADEX.Core.Services.Bootstrapper;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Views.Utilities.EvvidorAssist;

using Log = WSA.Foundation.Logger.Log;

public class LogAdapter
{
    private readonly IAppCenterTracker _appCenterTracker;
    private readonly IDateTimeProvider _dateTimeProvider;

    public LogAdapter(IAppCenterTracker appCenterTracker, IDateTimeProvider dateTimeProvider)
    {
        _appCenterTracker = appCenterTracker;
        _dateTimeProvider = dateTimeProvider;
    }

    public void Exception(Exception exception, Dictionary<string, string>? properties)
    {
        Log.Exception(exception);

        // A non-null caller dictionary is changed in place, so the debug line below also shows
        // Timestamp and Content; a null one stays null and prints nothing.
        _appCenterTracker.TrackHandledException(exception, EnhanceProperties(exception.Message, properties));
        DebugMessage($"{exception.Message}  {GetString(properties)}");
    }

    public void Message(string message, Dictionary<string, string>? properties)
    {
        Log.Message(message);

        _appCenterTracker.TrackEvents($"{Prefix} {message}", EnhanceProperties(message, properties));
        DebugMessage($"{message}  {GetString(properties)}");
    }

    public void Error(string error, Dictionary<string, string>? properties)
    {
        Log.Error(error);

        // Unlike Message, the event name is fixed, and the error text travels only in the Content
        // property.
        _appCenterTracker.TrackEvents($"{Prefix} Error", EnhanceProperties(error, properties));
        DebugMessage($"{error}  {GetString(properties)}");
    }

    public void DebugMessage(string message, Dictionary<string, string>? properties = null)
    {
        Log.Message($"{Prefix} | Debug | {message}   {GetString(properties)}");
    }

    /// <summary>
    /// Any brand other than DRALADEX gets "[DA]".
    /// </summary>
    private static string Prefix =>
        AppRecordConfig.AppRecord != AppRecord.DRALADEX ? "[DA]" : "[RA]";

    /// <summary>
    /// Dictionary.Add throws if Timestamp or Content already exists, so the same dictionary cannot
    /// be passed twice.
    /// </summary>
    private Dictionary<string,string> EnhanceProperties(string message = "", Dictionary<string, string>? properties = null)
    {
        properties ??= new Dictionary<string, string>();
        properties.Add("Timestamp", _dateTimeProvider.UtcNow.ToString());
        if (!string.IsNullOrEmpty(message))
            properties.Add("Content", message);
        return properties;
    }

    public static string GetString<K, V>(IDictionary<K, V>? dict)
    {
        if (dict is null)
            return "";

        // KeyValuePair.ToString gives "[key, value]", so {a:1,b:2} becomes "[a, 1], [b, 2]".
        var c = dict.Select(kvp => kvp.ToString());

        return string.Join(", ", c);
    }
}
