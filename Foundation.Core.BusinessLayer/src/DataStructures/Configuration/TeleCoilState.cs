/*
 * Telecoil state; Unknown is 0, so it is the value an unset field holds.
 */
namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public enum TeleCoilState
    {
        Unknown,
        On,
        Off
    }
}
