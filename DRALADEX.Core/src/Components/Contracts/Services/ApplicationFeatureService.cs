/*
 * Translates the branding service's feature status into the contracts-layer FeatureStatus returned
 * through IApplicationFeatureService. A status is looked up on each call, with no caching.
 */
using System;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core;
using System.Threading.Tasks;
using FeatureStatus = Component.Contracts.Models.FeatureStatus;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;

namespace DRALADEX.Core.Components.Contracts.Services
{
	[Obsolete("This class will be removed in the upcoming release. Kindly use IBrandingService instead. https://tfs.example/tfs/Prod/_git/Apps_Branding?path=%2FREADME.md&_a=preview")]
	public class ApplicationFeatureService : IApplicationFeatureService
	{
		private readonly IBrandingService _brandingService;

		public ApplicationFeatureService(IBrandingService brandingService)
		{
			_brandingService = brandingService;
		}

		public async Task<FeatureStatus> GetApplicationFeatureStatus(string featureName)
		{
			var featureStatus = await _brandingService.GetFeatureStatus(featureName);
			// Enabled and Disabled map one-to-one. Every other branding status falls to the
			// default branch and becomes NotSupported.
			switch (featureStatus)
			{
				case Component.Branding.Abstractions.Enums.FeatureStatus.Enabled:
					return FeatureStatus.Enabled;
				case Component.Branding.Abstractions.Enums.FeatureStatus.Disabled:
					return FeatureStatus.Disabled;
				default:
					return FeatureStatus.NotSupported;
			}
		}
	}
}
