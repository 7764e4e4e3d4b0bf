/*
 * Paired set and confirm codes, with left on even bytes and right on odd bytes.
 */
namespace Acoustic.Core.BusinessLayer.Commands
{
    public enum HiConfiguration
    {
        ABC_SET_L = 0x82,
        ABC_SET_R = 0x83,
        ABC_CONFIRM_L = 0x84,
        ABC_CONFIRM_R = 0x85,
    }
}
