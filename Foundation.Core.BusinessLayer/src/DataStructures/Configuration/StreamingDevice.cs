/*
 * Two kinds of streaming device: TvBox is 0 and PhoneClip is 1.
 */
namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public enum StreamingDevice
    {
        TvBox,
        PhoneClip
    }
}
