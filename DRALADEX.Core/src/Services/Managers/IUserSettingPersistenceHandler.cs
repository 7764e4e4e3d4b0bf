using DRALADEX.Core.EnumTypes;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// This interface defines contract for persisting user settings.
/// </summary>
public interface IUserSettingPersistenceHandler
{
    /// <summary>
    /// Updates user settings to DB
    /// </summary>
    void UpdateUserSettingsInDatabase(IHearingSystem bleHearingSystem, EarSide earSide);
}
