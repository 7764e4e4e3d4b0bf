/*
 * Names seven noise presets, valued 0 to 6, with Dynamic last.
 */
namespace FapiAccessLayer.Enums
{
    public enum TinnitusNoisePreset_2_4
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
