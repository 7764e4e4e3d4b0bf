/*
 * Six loudness steps, ordered from VerySoft as 0 to ExtraLoud as 5.
 */
namespace FapiAccessLayer.Enums
{
    public enum IndicatorLoudness_2_2
    {
        VerySoft,
        Soft,
        Average,
        Loud,
        VeryLoud,
        ExtraLoud
    }
}
