/*
 * Exposes the localization manager's CultureInfo through ICultureInfoService. Nothing is cached,
 * so each call returns whatever the manager currently reports.
 */
using System.Globalization;

using Component.Contracts;

using DRALADEX.Core.Services.Localization;

namespace DRALADEX.Core.Components.Contracts.Services
{
	public sealed class CultureInfoService : ICultureInfoService
	{
		private readonly ILocalizationManager _localizationManager;

		public CultureInfoService(ILocalizationManager localizationManager)
		{
			_localizationManager = localizationManager;
		}

		public CultureInfo GetCurrentCulture()
		{
			return _localizationManager.GetCurrentCultureInfo();
		}
	}
}
