namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Interface for FAPI input migration, i.e. for migration of FAPI input configurations from one FAPI service version to another FAPI service version.
	/// </summary>
	/// <seealso cref="IFapiInputMigrationFactory"/>
	public interface IFapiInputMigration
	{
		/// <summary>
		/// Generates a migrated input configuration by migrating the given inputs from the source to the target configuration.
		/// </summary>
		/// <param name="sourceServiceConfig">The source FAPI service configuration to migrate the inputs from</param>
		/// <param name="sourceInputs">The source FAPI input configuration to migrate the inputs from</param>
		/// <param name="targetServiceConfig">The target FAPI service configuration to migrate the inputs to</param>
		/// <param name="numberOfActivePrograms">The number of simultaneously active programs to migrate to</param>
		FapiInputConfiguration Migrate(
				FapiServiceConfiguration sourceServiceConfig,
				FapiInputConfiguration sourceInputs,
				FapiServiceConfiguration targetServiceConfig,
				int numberOfActivePrograms
		);
	}
}
