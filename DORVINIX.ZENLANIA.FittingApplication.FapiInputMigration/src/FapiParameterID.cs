using System;

namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Uniquely specifies a FAPI parameter, i.e. a <see cref="FapiParameterType.ClientInput"/>
	/// </summary>
	public class FapiParameterID
	{
		/// <summary>
		/// Initializes the FAPI parameter ID.
		/// </summary>
		/// <param name="serviceID">The ID of the FAPI service to which this parameter belongs.</param>
		/// <param name="parameterID">The native ID of the parameter as defined in the FAPI service contract.</param>
		/// <param name="parameterType">The functional type of the parameter.</param>
		public FapiParameterID(uint serviceID, uint parameterID, FapiParameterType parameterType)
		{
			ServiceID = serviceID;
			ParameterID = parameterID;
			ParameterType = parameterType;
		}

		/// <summary>
		/// Gets the ID of the FAPI service to which this parameter belongs.
		/// </summary>
		public uint ServiceID { get; }

		/// <summary>
		/// Gets the native ID of the parameter as defined in the FAPI service contract.
		/// </summary>
		public uint ParameterID { get; }

		/// <summary>
		/// Gets the functional type of the parameter.
		/// </summary>
		public FapiParameterType ParameterType { get; }

		/// <summary>
		/// Implements <see cref="object.ToString"/>.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0}: {1} [{2}.{3}]", "FapiParameterID", ParameterType, ServiceID, ParameterID);
		}

		/// <summary>
		/// Implements the comparison for the <see cref="object.Equals(object)"/> override.
		/// </summary>
		protected bool Equals(FapiParameterID other)
		{
			// The other ID must not be null here, because the public Equals filters null and type
			// before calling this.
			return ServiceID == other.ServiceID
					&& ParameterID == other.ParameterID
					&& ParameterType == other.ParameterType;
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
			// Comparing exact types keeps a ProgramDependentFapiParameterID from ever equalling a
			// plain ID with the same fields, which keeps Equals symmetric.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((FapiParameterID)obj);
		}

		/// <summary>
		/// Implements <see cref="object.GetHashCode"/>.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				// Casting a uint to int reinterprets its bits under unchecked, e.g. 4294967295
				// becomes -1, so large IDs do not throw.
				int hashCode = (int)ServiceID;
				// The multiplier 397 spreads the fields, e.g. ServiceID 1, ParameterID 2 gives
				// (1*397)^2 = 399 before the type is mixed in.
				hashCode = (hashCode * 397) ^ (int)ParameterID;
				hashCode = (hashCode * 397) ^ (int)ParameterType;
				return hashCode;
			}
		}
	}
}
