/*
 * Audio shoe states; Undefined is 0, so an unset value reads Undefined.
 */
namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public enum AudioShoeState
    {
        Undefined,
        On,
        Off
    }
}
