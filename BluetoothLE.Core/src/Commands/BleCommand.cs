using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using EnumBleOperation = Foundation.Core.BusinessLayer.Commands.EnumBleOperation;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// All Ble commands extend this class. It provides all properties required for it to build up a command be sent to a HI
    /// </summary>
    [System.ObsoleteAttribute("Not used any more", false)]
    public abstract class BleCommand : ICommand
    {
        /// <summary>
        /// Defaults to Both, so constructors that never assign HiSide still address both sides.
        /// </summary>
        private EnumEarSide _hiSide = EnumEarSide.Both;
        private SoundIndicator _soundIndicator;

        /// <summary>
        /// Public members required for the Foundatio Command builder to set the correct ack request type. Default is NoAck.
        /// </summary>
        public EnumAck Ack;

        /// <summary>
        /// The classifier identifies the Characteristic to use to send the printCommand to the HI
        /// </summary>
        public string CharacteristicUuid;

        /// <summary>
        /// Set the operation to perform on the Characteristic.
        /// </summary>
        public EnumBleOperation Operation;

        /// <summary>
        /// The service UUI is used to identify the Service on the HI to perform the Characteristic 
        /// </summary>
        public string ServiceUuid;


        protected EnumTrigger Trigger;

        /// <summary>
        /// Values required to complete the BLE command
        /// </summary>
        public byte Value1;

        public byte Value2;
        public byte Value3;
        public byte Value4;
        public byte Value5;
        public byte Value6;

        /// <summary>
        /// Leaves Trigger, Ack and SoundIndicator at their zero enum values and all Value fields at
        /// 0.
        /// </summary>
        protected BleCommand()
        {
        }

        /// <summary>
        /// Generic constructor to take care of basic command construction
        /// </summary>
        protected BleCommand(byte value)
        {
            // This constructor and the ones below fully initialise the frame fields, so the
            // resulting frame depends only on the arguments and the subclass's CommandId and
            // Classifier.
            Value1 = value;
            Value2 = Value3 = Value4 = Value5 = Value6 = 0;
            HiSide = EnumEarSide.Both;
            Trigger = EnumTrigger.ProcessImmediately;
            Ack = EnumAck.NoAck;
            SoundIndicator = SoundIndicator.NoSound;
        }

        /// <summary>
        /// Sets only the side; Trigger, Ack and SoundIndicator stay at their zero enum values, so
        /// use this only for commands that override GetCommandString.
        /// </summary>
        protected BleCommand(EnumEarSide hiSide)
        {
            HiSide = hiSide;
        }

        protected BleCommand(byte value, SoundIndicator soundIndicator)
        {
            Value1 = value;
            Value2 = Value3 = Value4 = Value5 = Value6 = 0;
            HiSide = EnumEarSide.Both;
            Trigger = EnumTrigger.ProcessImmediately;
            Ack = EnumAck.NoAck;
            SoundIndicator = soundIndicator;
        }

        protected BleCommand(byte value, EnumEarSide hiSide)
        {
            Value1 = value;
            Value2 = Value3 = Value4 = Value5 = Value6 = 0;
            HiSide = hiSide;
            Trigger = EnumTrigger.ProcessImmediately;
            Ack = EnumAck.NoAck;
            SoundIndicator = SoundIndicator.NoSound;
        }

        protected BleCommand(System.Collections.Generic.IDictionary<EnumFourBandEqualizer, int> value, EnumEarSide hiSide)
        {
            HiSide = hiSide;
            Trigger = EnumTrigger.ProcessImmediately;
            Ack = EnumAck.NoAck;
            SoundIndicator = SoundIndicator.NoSound;
        }

        /// <summary>
        /// The first argument becomes CommandId, not Value1. Subclasses that chain here with a
        /// payload byte must set CommandId again afterwards.
        /// </summary>
        protected BleCommand(byte commandID, byte value)
        {
            CommandId = commandID;
            Value1 = value;
            Value2 = Value3 = Value4 = Value5 = Value6 = 0;
            HiSide = EnumEarSide.Both;
            Trigger = EnumTrigger.ProcessImmediately;
            Ack = EnumAck.NoAck;
            SoundIndicator = SoundIndicator.NoSound;
        }

        /// <summary>
        /// This is the place where the command type identifier is stored
        /// </summary>
        public byte CommandId { get; set; }

        /// <summary>
        /// This is the place where the classifier type is stored
        /// </summary>
        public EnumCommandClassifier Classifier { get; set; }

        public EnumEarSide HiSide
        {
            get { return _hiSide; }
            set { _hiSide = value; }
        }

        public SoundIndicator SoundIndicator
        {
            get { return _soundIndicator; }
            set { _soundIndicator = value; }
        }

        /// <summary>
        /// Builds the 5-byte frame. Byte 1 ORs Trigger, Ack and CommandId together, so their bits
        /// must not overlap. Byte 2 puts SoundIndicator in bit 7, Value6 from bit 3 and Value5 in
        /// the low bits. Bytes 3 and 4 pack two nibbles each, high then low. For example, Value2=2
        /// and Value1=5 give 0x25. Any value above 15 spills into the neighbouring field.
        /// </summary>
        public virtual byte[] GetCommandString()
        {
            return new[]
                {
                    (byte) ((ushort) Classifier),
                    (byte) ((byte) Trigger | (byte) Ack | CommandId),
                    (byte) (((byte) SoundIndicator << 7) | (Value6 << 3) | Value5),
                    (byte) ((Value4 << 4) | Value3),
                    (byte) ((Value2 << 4) | Value1)
                };
        }


        /// <summary>
        /// Lists the fields for logging only and is not part of the frame.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Classifier={0}; ", Classifier)
                   + string.Format("CommandID={0}; ", CommandId)
                   + string.Format("HiSide={0}; ", HiSide)
                   + string.Format("Value={0}; ", Value1)
                   + string.Format("Value2={0}; ", Value2)
                   + string.Format("Value3={0}; ", Value3)
                   + string.Format("Value4={0}; ", Value4)
                   + string.Format("Value5={0}; ", Value5)
                   + string.Format("Value6={0};", Value6);
        }
    }
}
