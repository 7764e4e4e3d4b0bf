using System.Linq;

namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Represents the register value of a FAPI parameter consisting of a vector of native values.
	/// </summary>
	public class VectorFapiParameterValue : GenericFapiParameterValue<uint[]>
	{
		/// <summary>
		/// Initializes the FAPI parameter value.
		/// </summary>
		public VectorFapiParameterValue(params uint[] registerValue)
				: base(registerValue)
		{
		}

		/// <summary>
		/// Implements <see cref="object.ToString"/>.
		/// </summary>
		public override string ToString()
		{
			return "VectorFapiParameterValue: [" + string.Join(",", RegisterValue) + "]";
		}

		/// <summary>
		/// Implements the comparison for the <see cref="object.Equals(object)"/> override.
		/// </summary>
		protected override bool Equals(GenericFapiParameterValue<uint[]> other)
		{
			// Elements are compared in order, so [1,2] and [2,1] are not equal.
			return RegisterValue.SequenceEqual(other.RegisterValue);
		}

		/// <summary>
		/// Implements <see cref="object.GetHashCode"/>.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				// An empty vector gives 0, and a null RegisterValue
				// throws. Example: [1,2] gives (1*397)^2 = 399.
				uint hashCode = RegisterValue.Aggregate(0u, (hash, nextValue) => (hash * 397) ^ nextValue);
				return (int) hashCode;
			}
		}
	}

}
