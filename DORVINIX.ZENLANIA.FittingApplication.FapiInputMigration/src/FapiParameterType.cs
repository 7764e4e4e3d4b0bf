namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Defines the functional types of FAPI parameters.
	/// </summary>
	public enum FapiParameterType
	{
		/// <summary>
		/// A normal input defining the behavior of the client, e.g. bandpassfilter_program_cutoffhz.
		/// The value of a client input is fed forward into the system to be operated with.
		/// In general, these are inputs which have to be always refitted for (de-)activated programs.
		/// </summary>
		ClientInput,

		/// <summary>
		/// An output defining an intermediate of the algorithm, e.g. triggerdetection_prototypeoutput_spl
		/// </summary>
		ClientOutput,

		/// <summary>
		/// A status of an output defining an intermediate of the algorithm, e.g. triggerdetection_prototypeoutputstatus_spl
		/// </summary>
		ClientOutputStatus,

		/// <summary>
		/// Command values (EXECUTE and RESET commands).
		/// </summary>
		Command,

		/// <summary>
		/// An input that is associated to an individual program instance in the processing graph, mostly the audio_gain
		/// </summary>
		ProductInput,

		/// <summary>
		/// An input defining the security setting of the decoder, i.e. the security_enableplayback input.
		/// The value of a security input is fed forward into the system to be operated with.
		/// In general, these are inputs which have to be fixed in decoders defining them.
		/// </summary>
		SecurityInput,
	}
}
