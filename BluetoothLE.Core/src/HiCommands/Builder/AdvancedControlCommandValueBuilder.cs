/*
 * Assembles a command value in a fixed-size array, five bytes by default. Byte 0 holds the
 * classifier. Byte 1 packs the trigger (bits 6-7), acknowledgement (bit 5) and command id (bits
 * 0-4), and bit 7 of byte 2 holds the sound indicator. Parameter values can be shifted into any
 * index. Every setter except the classifier ORs into existing bits, so repeated writes merge
 * rather than replace. Build returns the internal array itself.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.Builder
{
    /// <summary>
    /// AdvancedControlCommand builder.
    /// </summary>
    public class AdvancedControlCommandValueBuilder
    {
        private readonly byte[] _commandValue;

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
            var classifierByte = (byte)classifier;

            _commandValue[0] = classifierByte;

            return this;
        }

        public AdvancedControlCommandValueBuilder WithTrigger(EnumTrigger trigger)
        {
            // Only bits 6-7 of the trigger's numeric value survive, so a trigger value of 1 would
            // be masked to 0.
            var triggerByte = ((int)trigger) & 0xC0;

            _commandValue[1] = (byte)(_commandValue[1] | triggerByte);

            return this;
        }

        public AdvancedControlCommandValueBuilder WithAcknowledgement(EnumAck acknowledgement)
        {
            var ackByte = ((int)acknowledgement) & 0x20;

            _commandValue[1] = (byte)(_commandValue[1] | ackByte);

            return this;
        }

        public AdvancedControlCommandValueBuilder WithCommandIdentifier(byte commandId)
        {
            var idByte = commandId & 0x1F;

            _commandValue[1] = (byte)(_commandValue[1] | idByte);

            return this;
        }

        public AdvancedControlCommandValueBuilder WithSoundIdenticator(SoundIndicator soundIndicator)
        {
            const int soundIndicatorShift = 7;
            const int soundIndicatorIndex = 2;

            // Only bit 0 of the indicator matters: it is moved to bit 7 and masked, so indicator 1
            // sets 0x80 and indicator 0 sets nothing.
            var soundIndicatorByte = (((int)soundIndicator) << soundIndicatorShift) & 0x80;

            _commandValue[soundIndicatorIndex] = (byte)(_commandValue[soundIndicatorIndex] | soundIndicatorByte);

            return this;
        }

        /// <summary>
        /// A negative shifting value right-shifts by its magnitude, dropping low bits; a positive
        /// one left-shifts, and the byte cast drops anything past bit 7. An index beyond the array
        /// size throws.
        /// </summary>
        public AdvancedControlCommandValueBuilder WithCommandParameterValue(byte value, byte index = 4, int shifting = 0)
        {
            if (shifting >= 0)
            {
                return ShiftPositive(value, index, shifting);
            }

            return ShiftNegative(value, index, -shifting);
        }

        private AdvancedControlCommandValueBuilder ShiftNegative(byte value, byte index, int shifting)
        {
            _commandValue[index] = (byte)(_commandValue[index] | (value >> shifting));

            return this;
        }

        private AdvancedControlCommandValueBuilder ShiftPositive(byte value, byte index, int shifting)
        {
            _commandValue[index] = (byte)(_commandValue[index] | (value << shifting));

            return this;
        }

        public byte[] Build()
        {
            return _commandValue;
        }
    }
}
