/*
 * Settable implementation of CommandScalarValue, filled by CommandScalarValueBuilder.
 */
using ParStore.Contracts;

namespace ParStore.Library
{
	public class CommandScalarValueDefinition : CommandScalarValue
	{
		public string Formula { get; set; }
		public string InverseFormula { get; set; }
		public string Format { get; set; }
	}
}
