/*
 * SLNF direction and off codes, which SlnfAcousticCommand picks per EnumSlnfState.
 */
namespace Acoustic.Core.BusinessLayer.Commands
{
    public enum CommandSlnf
    {
        UctSlnfOff = 0x47,
        UctSlnfFront = 0x4A,
        UctSlnfBack = 0x4B,
        UctSlnfLeft = 0x4C,
        UctSlnfRight = 0x4D
    }
}
