namespace Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection
{
    /// <summary>
    /// A datalogging snapshot read from a hearing aid: the raw status outputs and the fields
    /// unpacked from the packed ones (classes, binaural adaption, noise level and level).
    /// </summary>
    public class SnapshotDto
    {
        public uint Hp { get; set; }

        public uint MiLinkStatus { get; set; }

        public uint NarrowFocusEffect { get; set; }

        public uint MobilityClass { get; set; }

        public uint WindActivity { get; set; }

        public uint OwnVoice { get; set; }

        public uint WalkingDecision { get; set; }

        public uint EstimatedSnr { get; set; }

        public uint Classes { get; set; }

        public uint Class1 { get; set; }

        public uint Class2 { get; set; }

        public uint Class3 { get; set; }

        public uint Class4 { get; set; }

        public uint Class5 { get; set; }

        public uint Class6 { get; set; }

        public uint BinauralAdaption { get; set; }

        public uint BinauralAdaptionMean { get; set; }

        public uint BinauralAdaptionMax { get; set; }

        public uint NoiseLevels { get; set; }

        public uint NoiseLevelMean { get; set; }

        public uint NoiseLevelMax { get; set; }

        public uint Levels { get; set; }

        public uint LevelMean { get; set; }

        public uint LevelMax { get; set; }
    }
}
