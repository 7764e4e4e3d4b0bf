/*
 * Six loudness steps, ordered from VerySoft as 0 to ExtraLoud as 5.
 */
namespace FapiAccessLayer.Enums
{
    public enum IndicatorLoudness_3_1
    {
        VerySoft,
        Soft,
        Average,
        Loud,
        VeryLoud,
        ExtraLoud
    }
}
