namespace WSA.Foundation.ActivityDetection.Abstractions.Models
{
    /// <summary>
    /// Errors the platform's activity detection reports while it runs.
    /// </summary>
    public enum ErrorType
    {
        ConnectionSuspended
    }
}
