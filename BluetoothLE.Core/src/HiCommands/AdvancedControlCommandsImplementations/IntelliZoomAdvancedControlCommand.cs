/*
 * Builds the command for the zoom setting. The constructor turns the IntelliZoom value into its
 * index once, so an unsupported value fails when the command is created rather than when its bytes
 * are built. GetCommandValues then writes that stored index into byte 4 of a command with the
 * default header.
 */
using System;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations
{
    /// <summary>
    /// Encodes the zoom direction and strength as one index in byte 4.
    /// </summary>
    internal class IntelliZoomAdvancedControlCommand : AdvancedControlCommandBase
    {
        private readonly byte _intelliZoom;

        public IntelliZoomAdvancedControlCommand(IntelliZoom intelliZoom)
        {
            Classifier = EnumCommandClassifier.CommandClassifierIntelliZoom;
            CommandId = 5;

            // Because the mapping runs here, an unhandled value throws from the constructor and no
            // instance is created.
            _intelliZoom = ResolveIntelliZoomValue(intelliZoom);
        }

        /// <summary>
        /// Off maps to 0 and then forward, backward, left, right run upward from 1 to 10; only
        /// RightLow of the right set is handled, so other values throw ArgumentOutOfRangeException.
        /// </summary>
        private byte ResolveIntelliZoomValue(IntelliZoom intelliZoomValue)
        {
            // Every case below either assigns or throws, so this zero is returned only through the
            // Off case.
            byte idByte = 0;

            switch (intelliZoomValue)
            {
                case IntelliZoom.IntelliZoomOff:
                    idByte = 0;
                    break;
                case IntelliZoom.IntelliZoomForwardLow:
                    idByte = 1;
                    break;
                case IntelliZoom.IntelliZoomForwardMedium:
                    idByte = 2;
                    break;
                case IntelliZoom.IntelliZoomForwardHigh:
                    idByte = 3;
                    break;
                case IntelliZoom.IntelliZoomBackwardLow:
                    idByte = 4;
                    break;
                case IntelliZoom.IntelliZoomBackwardMedium:
                    idByte = 5;
                    break;
                case IntelliZoom.IntelliZoomBackwardHigh:
                    idByte = 6;
                    break;
                case IntelliZoom.IntelliZoomLeftLow:
                    idByte = 7;
                    break;
                case IntelliZoom.IntelliZoomLeftMedium:
                    idByte = 8;
                    break;
                case IntelliZoom.IntelliZoomLeftHigh:
                    idByte = 9;
                    break;
                case IntelliZoom.IntelliZoomRightLow:
                    idByte = 10;
                    break;
                // Any value not listed above lands here, including one cast from an integer. The
                // exception carries the parameter name and the offending value.
                default:
                    throw new ArgumentOutOfRangeException("intelliZoomValue", intelliZoomValue, null);
            }

            return idByte;
        }

        /// <summary>
        /// Example: IntelliZoomBackwardMedium is stored as 5 and written as 5 at bit 0 of byte 4.
        /// The index never exceeds 10, so it fits in the low four bits.
        /// </summary>
        public override byte[] GetCommandValues()
        {
            const byte intelliZoomIndex = 4;
            const int intelliZoomShifting = 0;

            var value = _intelliZoom;

            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(value, intelliZoomIndex, intelliZoomShifting)
                .Build();
        }
    }
}
