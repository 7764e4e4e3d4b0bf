namespace Component.Consent.Services
{
    /// <summary>
    /// Typed REST clients for the backend.
    /// </summary>
    public interface IRestClientService
    {
        T CreateClient<T>();
    }
}
