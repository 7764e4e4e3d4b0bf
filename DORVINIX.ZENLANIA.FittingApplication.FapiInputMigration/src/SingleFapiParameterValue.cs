namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Represents the register value of a FAPI parameter consisting of a single native value.
	/// </summary>
	public class SingleFapiParameterValue : GenericFapiParameterValue<uint>
	{
		/// <summary>
		/// Initializes the FAPI parameter value.
		/// </summary>
		public SingleFapiParameterValue(uint registerValue)
				: base(registerValue)
		{
		}

		/// <summary>
		/// Implements <see cref="object.ToString"/>.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0}: {1}", "SingleFapiParameterValue", RegisterValue);
		}

		/// <summary>
		/// Implements the comparison for the <see cref="object.Equals(object)"/> override.
		/// </summary>
		protected override bool Equals(GenericFapiParameterValue<uint> other)
		{
			// The other value must not be null, and the base Equals guarantees the same runtime
			// type before this is called.
			return RegisterValue == other.RegisterValue;
		}

		/// <summary>
		/// Implements <see cref="object.GetHashCode"/>.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				// Values above int.MaxValue wrap to negative hashes, e.g. 4294967295 gives -1.
				int hashCode = (int) RegisterValue;
				return hashCode;
			}
		}
	}
}
