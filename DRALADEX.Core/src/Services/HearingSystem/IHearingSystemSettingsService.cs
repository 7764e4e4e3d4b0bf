namespace DRALADEX.Core.Services.HearingSystem;

/// <summary>
/// Represents the HearingSystemSettingsService
/// </summary>
public interface IHearingSystemSettingsService
{
    /// <summary>
    /// Checks whether the connected hearing system's hearing profile is 'CROS-BI-CROS-HI'.
    /// </summary>
    /// <returns><c>true</c>, if cros BI cros hi, <c>false</c> otherwise.</returns>
    Task<bool> IsCrosBiCrosHI();
}
