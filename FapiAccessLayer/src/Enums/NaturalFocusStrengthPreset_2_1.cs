/*
 * Seven presets, from Step01 as 0 to Step07 as 6, each one below its step number.
 */
namespace FapiAccessLayer.Enums
{
    public enum NaturalFocusStrengthPreset_2_1
    {
        Step01,
        Step02,
        Step03,
        Step04,
        Step05,
        Step06,
        Step07
    }
}
