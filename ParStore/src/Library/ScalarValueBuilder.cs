/*
 * Builds a ScalarValueDefinition from all six values; unlike the command scalar builder it never
 * returns null, even when every argument is null.
 */
using ParStore.Contracts;

namespace ParStore.Library
{
	public static class ScalarValueBuilder
	{
		public static ScalarValue CreateScalar(string format, string formula, string inverseFormula, long? maximum,
			long? minimum, string unit)
		{
			return new ScalarValueDefinition
			{
				Format = format,
				Formula = formula,
				InverseFormula = inverseFormula,
				Maximum = maximum,
				Minimum = minimum,
				Unit = unit
			};
		}
	}
}
