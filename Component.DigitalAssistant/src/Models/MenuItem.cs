/*
 * Menu entries carry explicit numbers that do not follow their declaration order, so any code that
 * stores or compares them should use the values.
 */
namespace Component.DigitalAssistant.Models
{
    public enum MenuItem
    {
        SessionId = 7,
        ToggleMockHiConnection = 8,
        ResetUsageTracker = 1,
        Consent = 0,
        RestartChat = 2,
        RevertChanges = 3,
        SwitchEnvironmentDevelopment = 4,
        SwitchEnvironmentStaging = 5,
        SwitchEnvironmentProduction = 6
    }  
}
