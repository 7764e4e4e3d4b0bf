namespace Component.ADB2CAuthorization.Forms.Services
{
    /// <summary>
    /// Sends the app to the background (the platform's home screen), e.g. when the user leaves the
    /// sign-in.
    /// </summary>
    public interface IAppMinimizeService
    {
        void MinimizeApp();
    }
}
