/*
 * Builds the byte array for an advanced control command, five bytes by default. Byte 0 holds the
 * classifier, byte 1 packs the trigger, acknowledgement and command id into separate bit fields,
 * byte 2 carries the sound indicator in its top bit, and parameter bytes go at a chosen index.
 * Except for the classifier, every setter ORs its bits into what is already there, so bits set
 * earlier are never cleared.
 */
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands
{
    public class AdvancedControlCommandValueBuilder
    {
        /// <summary>
        /// Build returns this array itself, so later setter calls on the same builder also change
        /// an array that was already returned.
        /// </summary>
        private byte[] _commandValue;

        public AdvancedControlCommandValueBuilder()
            : this(5)
        {
        }

        public AdvancedControlCommandValueBuilder(int commandValueSize)
        {
            _commandValue = new byte[commandValueSize];
        }

        public AdvancedControlCommandValueBuilder WithCommandClassifier(EnumCommandClassifier classifier)
        {
            var valueClassifier = (byte)classifier;

            // Plain assignment, unlike the other setters, so a second call replaces the
            // classifier.
            _commandValue[0] = valueClassifier;

            return this;
        }

        public AdvancedControlCommandValueBuilder WithTrigger(EnumTrigger trigger){
            // Keeps only bits 6 and 7, so the trigger's enum value must already sit in that
            // position.
            int triggerBytes = (int)trigger & 0xC0;
            _commandValue[1] = (byte)(_commandValue[1] | triggerBytes);
            return this;
        }

        public AdvancedControlCommandValueBuilder WithAcknowledgement(EnumAck acknowledgement)
        {
            // Keeps only bit 5 of the acknowledgement value.
            int acknowledgementBytes = (int)acknowledgement & 0x20;
            _commandValue[1] = (byte)(_commandValue[1] | acknowledgementBytes);
            return this;
        }

        public AdvancedControlCommandValueBuilder WithCommandIdentifier(byte commandId)
        {
            // Keeps bits 0 to 4, so ids above 31 wrap: 0x25 & 0x1F gives 0x05.
            int commandIdBytes = commandId & 0x1F;
            _commandValue[1] = (byte)(_commandValue[1] | commandIdBytes);
            return this;
        }
        public AdvancedControlCommandValueBuilder WithSoundIdenticator(SoundIndicator soundIndicator)
        {
            // Shifting left by 7 keeps only the lowest bit of the enum value, which lands in bit 7
            // of byte 2.
            int soundIndicatorBytes = ((int)soundIndicator << 7) & (byte)0x80;
            _commandValue[2] = (byte)(_commandValue[2] | soundIndicatorBytes) ;
            return this;
        }

        public AdvancedControlCommandValueBuilder WithCommandParameterValue(byte value, byte index=4, int shifting=0)
        {
            // A negative shift goes right by its absolute value: shifting -2 turns 0x0C into 0x03.
            // An index at or past the array size throws IndexOutOfRangeException.
            return (shifting >= 0) ? ShiftPositive(value, index, shifting) : ShiftNegative(value, index, shifting * -1);
  
        }

        private AdvancedControlCommandValueBuilder ShiftNegative(byte value, byte index, int shifting)
        {
            _commandValue[index] = (byte)(_commandValue[index] | (value >> shifting));
            return this;
        }

        private AdvancedControlCommandValueBuilder ShiftPositive(byte value, byte index, int shifting)
        {
            // Bits pushed past bit 7 are lost in the byte cast: 0x03 shifted by 7 gives 0x180,
            // stored as 0x80.
            _commandValue[index] = (byte)(_commandValue[index] | (value << shifting));
            return this;
        }

        public byte[] Build()
        {
            return _commandValue;
        }
       
    }

}
