/*
 * Experience levels: None is 0, and the other three take 1 to 3.
 */
namespace DRALADEX.DigitalAssistant.Configuration.Fitting
{
    public enum ExperienceLevel
    {
        None = 0,
        Unexperienced,
        Experienced,
        SuperExperienced
    }
}
