namespace Component.Contracts.Models
{
    /// <summary>
    /// The backend the app talks to; the backend addresses depend on it.
    /// </summary>
    public enum Environment
    {
        Production,
        Staging,
        Development
    }
}
