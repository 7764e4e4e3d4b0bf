/*
 * Names seven noise presets with implicit values 0 to 6; Dynamic is 6.
 */
namespace FapiAccessLayer.Enums
{
    public enum TinnitusNoisePreset_3_1
    {
        StaticCustom,
        StaticWhite,
        StaticPink,
        StaticSpeech,
        StaticHighTone,
        StaticBrown,
        Dynamic
    }

}
