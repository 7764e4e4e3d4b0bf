namespace DRALADEX.Core.Services.FeatureManager;

/// <summary>
/// Represents the different feature implementation
/// </summary>
public interface IFeatureManager
{
    /// <summary>
    /// Gets the features set.
    /// </summary>
    IDictionary<FeatureSet, Feature> GetFeatureSet();
}
