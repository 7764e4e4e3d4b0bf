/*
 * Sets the IPC classifier and command id 9 and keeps one frame byte. GetCommandValues returns null
 * instead of a byte array, so no payload comes from it.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using BluetoothLE.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    [Obsolete(@"Not used any more")]
    public class Fb4HAdvancedControlCommand : AdvancedControlCommandBase
    {
        private byte _fitbitFrame;

        public Fb4HAdvancedControlCommand(byte fitbitFrame)
        {
            Classifier = EnumCommandClassifier.IPC_CMD;
            CommandId = 9;
            _fitbitFrame = fitbitFrame;
        }

        public override byte[] GetCommandValues()
        {
            // A caller that uses this result has to handle null.
            return null;
        }
    }
}
