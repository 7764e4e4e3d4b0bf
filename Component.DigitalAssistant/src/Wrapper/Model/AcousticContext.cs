/*
 * Acoustic surroundings. Unknown is -1, so an uninitialised value, which is 0, reads as
 * CalmEnvironment.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
    public enum AcousticContext
    {
        Unknown = -1,
        CalmEnvironment = 0,
        ChallengingEnvironment = 1,
        Music = 2,
        Car = 3,
    }
}
