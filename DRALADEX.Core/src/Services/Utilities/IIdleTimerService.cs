namespace DRALADEX.Core.Services.Utilities;

/// <summary>
///  Idle Timer Service is responsible for setting the screen idle timer (automatic screen lock timer) to either default or disabled
///  Primary use case is for Tinnitus Relax Module, where the screen will stay awake
/// </summary>
public interface IIdleTimerService
{
    /// <summary>
    /// True disables the automatic screen lock; false restores the default timer.
    /// </summary>
    void SetScreenIdleTimer(bool isDisabled);
}
