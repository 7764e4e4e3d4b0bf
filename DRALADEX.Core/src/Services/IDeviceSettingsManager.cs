namespace DRALADEX.Core.Services;

/// <summary>
/// Device settings manager interface
/// </summary>
public interface IDeviceSettingsManager
{
    /// <summary>
    /// Gets the scale
    /// </summary>
    string FontScale { get; }

    /// <summary>
    /// Sets the scale
    /// </summary>
    void SetFontScale();
}
