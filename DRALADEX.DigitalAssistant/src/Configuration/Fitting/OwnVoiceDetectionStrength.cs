/*
 * Strength settings: None is 0, and Set1 to Set8 take 1 to 8.
 */
namespace DRALADEX.DigitalAssistant.Configuration.Fitting
{
    public enum OwnVoiceDetectionStrength
    {
        None = 0,
        Set1,
        Set2,
        Set3,
        Set4,
        Set5,
        Set6,
        Set7,
        Set8,
    }
}
