/*
 * Declares a custom migration rule with a check and an action, both given the source and target
 * inputs, service configurations, ParStore accessors and a logger.
 */
namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Interface for custom migration rules, e.g. for French CRs.
	/// </summary>
	interface ICustomRule
	{
		bool IsApplicable(
				FapiInputConfiguration sourceInputs,
				FapiServiceConfiguration sourceServiceConfig,
				ParStoreAccessor sourceServices,
				FapiInputConfiguration targetInputs,
				FapiServiceConfiguration targetServiceConfig,
				ParStoreAccessor targetServices,
				ILogger logger);

		/// <summary>
		/// Apply returns nothing, so its effect must come through the objects passed in, such as
		/// the target Inputs dictionary.
		/// </summary>
		void Apply(
				FapiInputConfiguration sourceInputs,
				FapiServiceConfiguration sourceServiceConfig,
				ParStoreAccessor sourceServices,
				FapiInputConfiguration targetInputs,
				FapiServiceConfiguration targetServiceConfig,
				ParStoreAccessor targetServices,
				ILogger logger);
	}
}
