/*
 * Off is 0 and On is 1; the default zero value is Off.
 */
namespace FapiAccessLayer.Enums
{
    public enum ChannelMpoBroadbandEffectEnable_1_5
    {
        Off,
        On
    }
}
