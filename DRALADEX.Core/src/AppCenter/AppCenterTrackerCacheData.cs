/*
 * Cached event entry: a name and its properties, settable only inside this assembly.
 */
namespace DRALADEX.Core.AppCenter;

public class AppCenterTrackerCacheData
{
    internal string EventName { get; set; }
    internal IDictionary<string, string> EventProperties { get; set; }
}
