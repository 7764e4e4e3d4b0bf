/*
 * Translates each of the five EnumSlnfState values into a fixed command byte. Off maps to 0x47,
 * and levels 1 to 4 run consecutively from 0x4a to 0x4d.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;

namespace Acoustic.Core.BusinessLayer.HiCommands
{
    public class SlnfAcousticCommand : AcousticCommandBase
    {
        private EnumSlnfState _sideLookNarrowFocusValue;

        public SlnfAcousticCommand(EnumSlnfState sideLookNarrowFocusValue)
        {
            _sideLookNarrowFocusValue = sideLookNarrowFocusValue;
        }

        public override byte GetAcousticCommandValue()
        {
            byte intValue;

            // The bytes 0x48 and 0x49, which lie between Off and level 1, are not produced here.
            switch (_sideLookNarrowFocusValue)
            {
                case EnumSlnfState.Off:
                    intValue = 0x47;
                    break;

                case EnumSlnfState.SlnfLevel1:
                    intValue = 0x4a;
                    break;

                case EnumSlnfState.SlnfLevel2:
                    intValue = 0x4b;
                    break;

                case EnumSlnfState.SlnfLevel3:
                    intValue = 0x4c;
                    break;

                case EnumSlnfState.SlnfLevel4:
                    intValue = 0x4d;
                    break;

                // Any other value, such as an undefined number cast to the enum, throws instead of
                // producing a byte.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return intValue;
        }
    }
}
