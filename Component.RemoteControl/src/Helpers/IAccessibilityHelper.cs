namespace Component.RemoteControl.Helpers
{
    /// <summary>
    /// Tells whether the phone's screen reader / accessibility service is on, so pages can offer
    /// their accessible variant.
    /// </summary>
    public interface IAccessibilityHelper
    {
        bool IsAccessibilityEnabled();
    }
}
