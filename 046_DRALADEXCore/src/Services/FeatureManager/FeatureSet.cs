namespace DRALADEX.Core.Services.FeatureManager;

/// <summary>
/// Represents the set of features which can be enabled or disabled.
/// </summary>
public enum FeatureSet
{
    /// <summary>
    /// Account management feature.
    /// </summary>
    AccountManagement = 0,

    /// <summary>
    /// Create account feature.
    /// </summary>
    CreateAccount = 1,

    /// <summary>
    /// Share wearing time feature.
    /// </summary>
    ShareWearingTime = 2,
}
