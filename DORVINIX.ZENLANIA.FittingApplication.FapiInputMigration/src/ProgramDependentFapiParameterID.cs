namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Identifies a FAPI parameter which depends on the programs present (e.g. product_mainprogram_input_enable).
	/// </summary>
	public class ProgramDependentFapiParameterID : FapiParameterID
	{
		/// <summary>
		/// Initializes the FAPI parameter ID.
		/// </summary>
		/// <param name="serviceID">The ID of the FAPI service to which this parameter belongs.</param>
		/// <param name="parameterID">The native ID of the parameter as defined in the FAPI service contract.</param>
		/// <param name="parameterType">The functional type of the parameter.</param>
		/// <param name="programSlot">The slot in which the program depending on this parameter is present.</param>
		public ProgramDependentFapiParameterID(uint serviceID, uint parameterID, FapiParameterType parameterType, int programSlot)
				: base(serviceID, parameterID, parameterType)
		{
			ProgramSlot = programSlot;
		}

		/// <summary>
		/// Gets the slot in which the program depending on this parameter is present.
		/// </summary>
		public int ProgramSlot { get; }

		/// <summary>
		/// Implements <see cref="object.ToString"/>.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0}: {1} [{2}.{3}] for program slot {4}", "FapiParameterID", ParameterType, ServiceID, ParameterID, ProgramSlot);
		}

		/// <summary>
		/// Implements the comparison for the <see cref="object.Equals(object)"/> override.
		/// </summary>
		protected bool Equals(ProgramDependentFapiParameterID other)
		{
			// Service, parameter, type and slot all have to match, so the same parameter in two
			// slots gives two distinct dictionary keys.
			return base.Equals(other) && ProgramSlot == other.ProgramSlot;
		}

		/// <summary>
		/// Implements <see cref="object.Equals(object)"/>.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (ReferenceEquals(this, obj))
			{
				return true;
			}
			// Only the same type is equal, so a dictionary can hold a plain ID and a
			// slot-dependent ID with the same base fields as separate keys.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((ProgramDependentFapiParameterID)obj);
		}

		/// <summary>
		/// Implements <see cref="object.GetHashCode"/>.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				// The slot is mixed into the base hash, e.g. base hash 10 with slot 1 gives 3970^1
				// = 3971, so slots of one parameter rarely collide.
				return (base.GetHashCode() * 397) ^ ProgramSlot;
			}
		}
	}
}
