/*
 * Encodes whether the TV box stream is on. The flag becomes 1 or 0 and is written into byte 4 of
 * the default header.
 */
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [System.Obsolete("Not used any more")]
    public class TvBoxStreamAdvancedControlCommand : AdvancedControlCommandBase
    {
        bool _tvBoxEnabledStatus;
        public TvBoxStreamAdvancedControlCommand(bool tvBoxEnabledStatus)
        {
            Classifier = EnumCommandClassifier.TvBoxStream;
            CommandId = (byte) EnumCommandIdValue.TvBox;
            _tvBoxEnabledStatus = tvBoxEnabledStatus;
        }
        public override byte[] GetCommandValues()
        {
            // True gives 1 and false gives 0, which sets or leaves clear bit 0 of byte 4.
            var value = (byte)(_tvBoxEnabledStatus ? 1 : 0);
            return GenerateCommandValueBuilderWithDefaultHeader()
                .WithCommandParameterValue(value, 4,0)
                .Build();
        }
    }
}
