/*
 * Audio streaming sources; None is 0, the default when unset.
 */
namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum EnumAudioStreamingSource
    {
        None,
        Tv,
        Theater,
        Mfi,
        MultiMedia
    }
}
