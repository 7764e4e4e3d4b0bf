/*
 * Contract to read one feature's flag through IToggleFeature, and to apply or return the
 * ToggleFeature settings.
 */
using DRALADEX.Core.Models.Branding;

namespace DRALADEX.Core.Services.Branding
{
    public interface IFeatureToggleService
    {
        bool GetFeatureFlag(IToggleFeature feature);

        void Apply(ToggleFeature toggleFeature);

        ToggleFeature GetToggleFeatures();
    }
}
