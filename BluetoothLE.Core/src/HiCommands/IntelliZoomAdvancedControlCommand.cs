/*
 * Builds the IntelliZoom setting frame under the AI_SETTINGS classifier with command id 5. The
 * constructor checks the zoom level and keeps its byte. GetCommandValues writes that byte as the
 * only parameter, at slot 4, offset 0, after the default header.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class IntelliZoomAdvancedControlCommand : AdvancedControlCommandBase
    {
        /// <summary>
        /// Set once in the constructor and not changed afterwards, so it holds a value from 0x0 to
        /// 0xA.
        /// </summary>
        private byte _intelliZoom;

        public IntelliZoomAdvancedControlCommand(IntelliZoom intelliZoom)
        {
            Classifier = EnumCommandClassifier.AI_SETTINGS;
            CommandId = 5;
            // The check runs here, after Classifier and CommandId are set; if it throws, the
            // object is never returned to the caller.
            _intelliZoom = ResolveIntelliZoomValue(intelliZoom);
        }

        /// <summary>
        /// Maps OFF..TEN to 0x0..0xA; any other value throws when the command is constructed.
        /// </summary>
        private byte ResolveIntelliZoomValue(IntelliZoom intelliZoomValue)
        {
            // This 0x0 is only a placeholder: every case assigns its own value and the default
            // throws, so OFF is the only source of 0.
            byte settingValue = 0x0;

            switch (intelliZoomValue)
            {
                case IntelliZoom.OFF:
                    settingValue = 0x0;
                    break;
                case IntelliZoom.ONE:
                    settingValue = 0x1;
                    break;
                case IntelliZoom.TWO:
                    settingValue = 0x2;
                    break;
                case IntelliZoom.THREE:
                    settingValue = 0x3;
                    break;
                case IntelliZoom.FOUR:
                    settingValue = 0x4;
                    break;
                case IntelliZoom.FIVE:
                    settingValue = 0x5;
                    break;
                case IntelliZoom.SIX:
                    settingValue = 0x6;
                    break;
                case IntelliZoom.SEVEN:
                    settingValue = 0x7;
                    break;
                case IntelliZoom.EIGHT:
                    settingValue = 0x8;
                    break;
                case IntelliZoom.NINE:
                    settingValue = 0x9;
                    break;
                case IntelliZoom.TEN:
                    settingValue = 0xA;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("intelliZoomValue", intelliZoomValue, null);
            }

            return settingValue;
        }

        public override byte[] GetCommandValues()
        {
            var settingValue = _intelliZoom;
            // The level is written as its plain index, so FIVE sends 0x5 and TEN sends 0xA.
            return GenerateCommandValueBuilderWithDefaultHeader().WithCommandParameterValue(settingValue, 4, 0).Build();
        }
    }
}
