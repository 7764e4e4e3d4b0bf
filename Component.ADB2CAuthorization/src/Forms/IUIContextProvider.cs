namespace Component.ADB2CAuthorization.Forms
{
    /// <summary>
    /// Gives the sign-in the platform UI parent its interactive dialog is shown over.
    /// </summary>
    public interface IUIContextProvider
    {
        object UIContext { get; }
    }
}
