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

    /// <summary>
    /// Low battery notification interval setting of the hearing aids.
    /// </summary>
    LowBatteryInterval = 3,

    /// <summary>
    /// Power-on delay setting of the hearing aids.
    /// </summary>
    PowerOnDelay = 4,

    /// <summary>
    /// Motion sensor (automatic activity detection) setting of the hearing aids.
    /// </summary>
    Aad = 5,

    /// <summary>
    /// Flight mode setting of the hearing aids.
    /// </summary>
    FlightMode = 6,
}
