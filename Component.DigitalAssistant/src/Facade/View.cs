/*
 * Navigation targets for ShowView; the consent settings entry opens Consent.
 */
namespace Component.DigitalAssistant.Facade
{
    public enum View
    {
        HomeScreen,
        DigitalAssistant,
        PersonalData,
        Consent,
        Video,
    }
}
