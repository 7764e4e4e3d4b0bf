namespace Component.DigitalAssistant.Services
{
    /// <summary>
    /// Keeps the assistant's data in the cloud. The assistant registers it; nothing calls it yet.
    /// </summary>
    public interface ICloudPersistencyService
    {
    }
}
