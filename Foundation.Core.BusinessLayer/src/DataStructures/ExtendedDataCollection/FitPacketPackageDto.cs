/*
 * Values of one logged minute; FitPacketDto creates fifteen of these for each packet, and the
 * readouts fill them in place.
 */
namespace Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection
{
    /// <summary>
    /// One logged minute of a fit packet.
    /// </summary>
    public class FitPacketPackageDto
    {
        public uint StepCounter { get; set; }

        public uint WindActivity { get; set; }

        public uint Classes { get; set; }

        public uint Class1 { get; set; }

        public uint Class2 { get; set; }

        public uint Class3 { get; set; }

        public uint Class4 { get; set; }

        public uint Class5 { get; set; }

        public uint Class6 { get; set; }

        public uint Hp { get; set; }

        public uint Levels { get; set; }

        /// <summary>
        /// The mean and maximum level are doubles, while every other field here is an unsigned
        /// integer.
        /// </summary>
        public double LevelMean { get; set; }

        public double LevelMax { get; set; }

        public uint MobilityClass { get; set; }

        public uint OwnVoice { get; set; }
    }
}
