/*
 * Sends a side-look narrow-focus state with no payload and carries the state in the command id
 * instead. The constructor sets the classifier and maps the state to its code. GetCommandValues
 * copies that code into CommandId and builds a frame that holds only the header.
 */
using System;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// The chosen state becomes the command id itself, with no parameter bytes.
    /// </summary>
    internal class SlnfAdvancedControlCommand : AdvancedControlCommandBase
    {
        /// <summary>
        /// Holds 2, 5, 6, 7 or 8; CommandId does not carry this value until GetCommandValues runs.
        /// </summary>
        private readonly byte _sideLookNarrowFocusValue;

        public SlnfAdvancedControlCommand(EnumSlnfState sideLookNarrowFocusValue)
        {
            // Unlike the other commands in this namespace, this constructor sets no CommandId; it
            // is filled in later from the mapped state.
            Classifier = EnumCommandClassifier.CommandClassifierSideLookNarrownessFocus;

            _sideLookNarrowFocusValue = ResolveSideLookNarrowFocusValue(sideLookNarrowFocusValue);
        }

        /// <summary>
        /// Codes are not contiguous (2, 5, 6, 7, 8); unlisted states throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private byte ResolveSideLookNarrowFocusValue(EnumSlnfState slnfValue)
        {
            // Never returned as it is: each listed state overwrites it, and any other state
            // throws.
            byte idByte = 0;

            switch (slnfValue)
            {
                case EnumSlnfState.SideLookNarrowFocusStateOff:
                    idByte = 2;
                    break;
                case EnumSlnfState.SideLookNarrowFocusStateNarrow:
                    idByte = 5;
                    break;
                case EnumSlnfState.SideLookNarrowFocusStateWide:
                    idByte = 6;
                    break;
                case EnumSlnfState.SideLookNarrowFocusStateForward:
                    idByte = 7;
                    break;
                case EnumSlnfState.SideLookNarrowFocusStateLeft:
                    idByte = 8;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("slnfValue", slnfValue, null);
            }

            return idByte;
        }

        public override byte[] GetCommandValues()
        {
            // Assigned before the header is built so the state code lands in byte 1.
            CommandId = _sideLookNarrowFocusValue;

            // No WithCommandParameterValue call follows, so the frame carries only the default
            // header.
            return GenerateCommandValueBuilderWithDefaultHeader()
                .Build();
        }
    }
}
