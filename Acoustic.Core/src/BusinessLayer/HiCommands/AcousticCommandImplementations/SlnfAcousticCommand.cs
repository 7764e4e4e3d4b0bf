/*
 * Maps each EnumSlnfState member to its CommandSlnf byte: off gives 0x47, front 0x4A, back 0x4B,
 * left 0x4C and right 0x4D. The state is stored as given and only mapped when the value is
 * requested. An unmapped state is therefore reported at send time, not at construction.
 */
using System;
using Acoustic.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations
{
    /// <summary>
    /// Represents Slnf
    /// </summary>
    internal class SlnfAcousticCommand : AcousticCommandBase
    {
        private readonly EnumSlnfState _sideLookNarrowFocusValue;

        public SlnfAcousticCommand(EnumSlnfState sideLookNarrowFocusValue)
        {
            _sideLookNarrowFocusValue = sideLookNarrowFocusValue;
        }

        public override byte GetAcousticCommandValue()
        {
            switch (_sideLookNarrowFocusValue)
            {
                case EnumSlnfState.SlnfFront:
                    return (byte) CommandSlnf.UctSlnfFront;
                case EnumSlnfState.SlnfBack:
                    return (byte) CommandSlnf.UctSlnfBack;
                case EnumSlnfState.SlnfLeft:
                    return (byte) CommandSlnf.UctSlnfLeft;
                case EnumSlnfState.SlnfRight:
                    return (byte) CommandSlnf.UctSlnfRight;
                case EnumSlnfState.SlnfOff:
                    return (byte) CommandSlnf.UctSlnfOff;
                default:
                    // An EnumSlnfState value with no case here, such as an integer cast to the
                    // enum, throws InvalidOperationException naming that value instead of
                    // returning a byte.
                    throw new InvalidOperationException("Invalid SLNF value: " + _sideLookNarrowFocusValue);
            }
        }
    }
}
