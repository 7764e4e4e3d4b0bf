/*
 * Mutable record of one FeatureSet entry's availability and enabled flags, updated in place by
 * FeatureManager after creation.
 */
namespace DRALADEX.Core.Services.FeatureManager
{
    public class Feature
    {
        public Feature(FeatureSet featureName, bool isAvailable, bool isEnabled)
        {
            FeatureName = featureName;
            IsAvailable = isAvailable;
            IsEnabled = isEnabled;
        }
        public FeatureSet FeatureName { get; set; }
        public bool IsAvailable { get; set; }
        public bool IsEnabled { get; set; }
    }
}
