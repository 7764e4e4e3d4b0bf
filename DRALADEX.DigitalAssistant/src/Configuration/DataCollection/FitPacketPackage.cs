/*
 * Unsigned data holder: six class values, the Hp value, mean and maximum level, mobility class,
 * own voice and wind activity. There is no logic or validation.
 */
namespace DRALADEX.DigitalAssistant.Configuration.DataCollection
{
	public class FitPacketPackage
	{
		public uint Class1 { get; set; }
		public uint Class2 { get; set; }
		public uint Class3 { get; set; }
		public uint Class4 { get; set; }
		public uint Class5 { get; set; }
		public uint Class6 { get; set; }

		public uint Hp { get; set; }
		public uint LevelMean { get; set; }
		public uint LevelMax { get; set; }

		public uint MobilityClass { get; set; }
		public uint OwnVoice { get; set; }
		public uint WindActivity { get; set; }
	}
}
