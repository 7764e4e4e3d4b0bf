using System;

namespace Component.Contracts.Models
{
    /// <summary>
    /// One minute of activity data from a FIT packet of the hearing aid, as stored in the
    /// database; a packet holds up to 15 of them, sharing its PacketGuid.
    /// </summary>
    public class FitbitPackage
    {
        /// <summary>
        /// Row key, given by the database on insert.
        /// </summary>
        public int Id { get; set; }

        public string Guid { get; set; }

        public string PacketGuid { get; set; }

        /// <summary>
        /// Position of the package in its packet, from 1.
        /// </summary>
        public int Order { get; set; }

        public int PackageNumber { get; set; }

        public int OperationTimeCounter { get; set; }

        public int LatestFitMinute { get; set; }

        public DateTime FetchTime { get; set; }

        public DateTime EstimatedTimestampMin { get; set; }

        public DateTime EstimatedTimestampMax { get; set; }

        public int OwnVoiceRaw { get; set; }

        public int Class1Raw { get; set; }

        public int Class2Raw { get; set; }

        public int Class3Raw { get; set; }

        public int Class4Raw { get; set; }

        public int Class5Raw { get; set; }

        public int Class6Raw { get; set; }

        public double LevelMax { get; set; }

        public double LevelMean { get; set; }

        public uint WindActivity { get; set; }

        public uint Classes { get; set; }

        public uint MobilityClass { get; set; }

        public uint Hp { get; set; }

        public uint Levels { get; set; }
    }
}
