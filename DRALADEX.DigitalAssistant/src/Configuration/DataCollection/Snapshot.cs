/*
 * Signed data holders. SnapshotData groups six class values in SnapshotClasses with an estimated
 * signal-to-noise ratio, mean and maximum level, and wind activity. Nothing checks ranges or
 * nulls.
 */
namespace DRALADEX.DigitalAssistant.Configuration.DataCollection
{
	public class SnapshotClasses
	{
		public int Class1 { get; set; }

		public int Class2 { get; set; }

		public int Class3 { get; set; }

		public int Class4 { get; set; }

		public int Class5 { get; set; }

		public int Class6 { get; set; }
	}

	public class SnapshotData
	{
		public SnapshotClasses Classes { get; set; }

		public int EstimatedSignalToNoiseRatio { get; set; }

		public int LevelMean { get; set; }

		public int LevelMax { get; set; }

		public int WindActivity { get; set; }
	}
}
