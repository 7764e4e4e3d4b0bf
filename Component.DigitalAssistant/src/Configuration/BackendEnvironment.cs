/*
 * Backend targets; each name also serves as a settings-menu label key.
 */
namespace Component.DigitalAssistant.Configuration
{
    public enum BackendEnvironment
    {
        Development = 1,
        Staging = 2,
        Production = 3,
    }
}
