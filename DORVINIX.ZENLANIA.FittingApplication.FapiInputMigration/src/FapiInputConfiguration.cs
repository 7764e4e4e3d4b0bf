using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Describes the input configuration (dependency matrix) of a FAPI client, i.e. a decoder.
	/// Defines for each FAPI parameter on the decoder, which register value this parameter has.
	/// </summary>
	/// <remarks>
	/// Note that the order of inputs is not part of the definition of a FAPI input configuration.
	/// This also means that two client implementations might have the same dependency matrices,
	/// but different input orders. In this case, the declaration order in which the inputs are processed
	/// for migration could have an effect on whether the migration will succeed or fail.
	/// Therefore, the source and target clients should be implemented with the same input declaration order.
	/// </remarks>
	public class FapiInputConfiguration
	{
		/// <summary>
		/// Initializes the FAPI input configuration.
		/// </summary>
		public FapiInputConfiguration(IDictionary<FapiParameterID, AbstractFapiParameterValue> inputs)
		{
			// The dictionary is stored by reference and not copied, so custom rules that change
			// targetInputs change the caller's dictionary.
			Inputs = inputs;
		}

		/// <summary>
		/// Gets the input signals (parameters) and their native value representation.
		/// </summary>
		public IDictionary<FapiParameterID, AbstractFapiParameterValue> Inputs { get; }
	}
}
