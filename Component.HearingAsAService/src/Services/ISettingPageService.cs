namespace Component.HearingAsAService.Services
{
    /// <summary>
    /// Opens the phone's system settings, where the user switches on what the app needs.
    /// </summary>
    public interface ISettingPageService
    {
        void OpenBluetoothSettingPage();

        void OpenInternetSettingPage();
    }
}
