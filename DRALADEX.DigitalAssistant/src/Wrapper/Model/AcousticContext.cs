/*
 * Sound environment categories. Unknown is -1, so the zero default means a calm environment rather
 * than unknown.
 */
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    public enum AcousticContext
    {
        Unknown = -1,

        CalmEnvironment = 0,

        ChallengingEnvironment = 1,

        Music = 2,

        Car = 3
    }
}
