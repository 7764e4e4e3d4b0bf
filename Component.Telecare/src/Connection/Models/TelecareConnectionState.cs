namespace Component.Telecare.Connection.Models
{
    /// <summary>
    /// Outcome of keeping, renewing or updating the app's connection to the remote-care service.
    /// </summary>
    public enum TelecareConnectionState
    {
        Unknown,
        Connected,
        Unauthorized,
        Unreachable,
        Updated,
        UpdateFailed
    }
}
