/*
 * Holds one command as plain settable data: the constructors fill the command type, the ear side
 * and byte values, an equalizer map or both, and leave the remaining properties at their defaults
 * for callers to set. No value is checked, so any byte and a null map are accepted.
 */
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;

namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// A device-neutral command: what to do (<see cref="CommandType"/>) and its values. The channel
    /// specific command factories translate it. Without an ear side it addresses both ears.
    /// </summary>
    public class Command : ICommand
    {
        public Command(EnumCommand commandType, byte value1)
            : this(commandType, value1, EnumEarSide.Both)
        {
        }

        public Command(EnumCommand commandType, byte value1, EnumEarSide hiSide)
        {
            CommandType = commandType;
            Value1 = value1;
            HiSide = hiSide;
        }

        /// <summary>
        /// Gives the same result as the first constructor, with the two arguments in reverse order.
        /// </summary>
        public Command(byte value1, EnumCommand commandType)
            : this(commandType, value1, EnumEarSide.Both)
        {
        }

        /// <summary>
        /// Value1 to Value3 stay 0 here.
        /// </summary>
        public Command(EnumCommand commandType, IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer, EnumEarSide hiSide)
        {
            CommandType = commandType;
            FourBandEqualizer = fourBandEqualizer;
            HiSide = hiSide;
        }

        public Command(EnumCommand commandType, byte value1, byte value2, byte value3, IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer, EnumEarSide hiSide)
        {
            CommandType = commandType;
            Value1 = value1;
            Value2 = value2;
            Value3 = value3;
            FourBandEqualizer = fourBandEqualizer;
            HiSide = hiSide;
        }

        public EnumCommand CommandType { get; set; }

        public byte Value1 { get; set; }

        public byte Value2 { get; set; }

        public byte Value3 { get; set; }

        /// <summary>
        /// Null when a byte-only constructor built the command.
        /// </summary>
        public IDictionary<EnumFourBandEqualizer, int> FourBandEqualizer { get; set; }

        public EnumEarSide HiSide { get; set; }

        /// <summary>
        /// No constructor sets this or the properties below, so they keep default values until
        /// assigned.
        /// </summary>
        public byte CommandId { get; set; }

        public EnumCommandClassifier Classifier { get; set; }

        public byte BondRequest { get; set; }

        public byte DeviceHandle { get; set; }

        public SoundIndicator SoundIndicator { get; set; }

        public byte VolumeLevel { get; set; }

        public EnumObleMuteState MuteState { get; set; }

        /// <summary>
        /// Leaves out the equalizer and the later properties; a command built with only Value1 5
        /// shows HiSide=Both and Values=5,0,0.
        /// </summary>
        public override string ToString() =>
            $"CommandType={CommandType}; HiSide={HiSide}; Values={Value1},{Value2},{Value3}";
    }
}
