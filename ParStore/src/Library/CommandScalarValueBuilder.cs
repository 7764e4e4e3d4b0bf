/*
 * Builds a command scalar value, but returns null when the format is null, empty or whitespace,
 * even if formulas are given.
 */
using ParStore.Contracts;

namespace ParStore.Library
{
	public static class CommandScalarValueBuilder
	{
		public static CommandScalarValue CreateScalar(string format, string formula, string inverseFormula)
		{
			if (string.IsNullOrWhiteSpace(format))
			{
				return null;
			}
			return new CommandScalarValueDefinition
			{
				Format = format,
				Formula = formula,
				InverseFormula = inverseFormula
			};
		}
	}
}
