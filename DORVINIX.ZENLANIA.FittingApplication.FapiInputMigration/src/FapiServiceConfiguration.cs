using System.Collections.Generic;
using System.Linq;

namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Represents the FAPI service configuration of a decoder.
	/// </summary>
	public class FapiServiceConfiguration
	{
		/// <summary>
		/// Initializes the service configuration for a certain rule set version.
		/// </summary>
		public FapiServiceConfiguration(IEnumerable<FapiServiceData> services, System.Version ruleSetVersion)
		{
			// The sequence is stored as given and not copied, so a lazy sequence is enumerated
			// again on each use.
			Services = services;
			RuleSetVersion = ruleSetVersion;
		}

		/// <summary>
		/// Gets the list of available FAPI services.
		/// </summary>
		public IEnumerable<FapiServiceData> Services { get; }

		/// <summary>
		/// Gets the rule set version of this service configuration.
		/// </summary>
		public System.Version RuleSetVersion { get; }

		/// <summary>
		/// Implements <see cref="object.ToString"/>.
		/// </summary>
		public override string ToString()
		{
			// string.Concat joins each service's ToString with no separator, e.g. "[Id=1,
			// V=2.0][Id=3, V=1.1]".
			return string.Format("Rule set version: {0}; Services: {1}", RuleSetVersion, string.Concat(Services));
		}
	}
}
