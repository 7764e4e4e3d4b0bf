namespace Component.DigitalAssistant.Services
{
    /// <summary>
    /// See <see cref="ICloudPersistencyService"/>.
    /// </summary>
    public class CloudPersistencyService : ICloudPersistencyService
    {
    }
}
