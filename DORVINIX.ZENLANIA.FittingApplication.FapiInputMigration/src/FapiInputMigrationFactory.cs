/*
 * Creates FAPI input migrations that get ParStore access for the FAPI client, the caller's logger
 * and a custom rule list that is built once per factory.
 */
using System;
using System.Collections.Generic;
using ParStore.Api;

namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	public class FapiInputMigrationFactory : IFapiInputMigrationFactory
	{
		public IFapiInputMigration Create(ILogger logger)
		{
			return new FapiInputMigration(StoreAccessFactory.CreateAccessForFapiClient, _customRules.Value, logger);
		}

		private static IList<ICustomRule> CreateCustomRules()
		{
			// add all known special customer requirements (e.g. for French CR) here:
			var customRules = new List<ICustomRule>();
			customRules.Add(new NoiseReductionForFrenchCrRule());
			return customRules;
		}

		/// <summary>
		/// The list is built on the first Create call, and every later migration from this factory
		/// gets that same list instance.
		/// </summary>
		private readonly Lazy<IList<ICustomRule>> _customRules = new Lazy<IList<ICustomRule>>(CreateCustomRules);
	}
}
