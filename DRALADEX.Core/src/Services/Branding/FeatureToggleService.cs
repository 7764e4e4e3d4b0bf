/*
 * Keeps the last applied ToggleFeature and answers flag queries by matching a feature's identity
 * against its property names.
 */
using DRALADEX.Core.Models.Branding;

namespace DRALADEX.Core.Services.Branding
{
	public class FeatureToggleService : IFeatureToggleService
	{
		private ToggleFeature _toggleFeature;

		public void Apply(ToggleFeature toggleFeature)
		{
			_toggleFeature = toggleFeature;
		}

		public ToggleFeature GetToggleFeatures()
		{
			return _toggleFeature;
		}

		/// <summary>
		/// The first property whose name equals the identity gives the flag; the property must hold
		/// a bool, and Apply must have run first. An unmatched identity returns false.
		/// </summary>
		public bool GetFeatureFlag(IToggleFeature feature)
		{
			foreach(var property in typeof(ToggleFeature).GetProperties())
			{                
				if (property.Name.Equals(feature.GetIdentity()))
				{
                    return (bool)(property.GetValue(this._toggleFeature));
				}
			}
			return false;
		}
	}
}
