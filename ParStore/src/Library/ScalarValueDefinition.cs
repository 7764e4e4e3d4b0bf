/*
 * Settable implementation of ScalarValue, filled by ScalarValueBuilder; both bounds are nullable
 * longs.
 */
using ParStore.Contracts;

namespace ParStore.Library
{
	public class ScalarValueDefinition : ScalarValue
	{
		public string Format { get; set; }
		public string Formula { get; set; }
		public string InverseFormula { get; set; }
		public long? Minimum { get; set; }
		public long? Maximum { get; set; }
		public string Unit { get; set; }
	}
}
