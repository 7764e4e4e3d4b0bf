namespace DORVINIX.ZENLANIA.CommunicationFramework.FapiFramework.CommHiAnalyzerProvider.Contracts
{
    /// <summary>
    /// Prepares the cryptography the authentication uses; called before the first authentication.
    /// </summary>
    public interface ICommHiAnalyzerProviderManager
    {
        void Initialize();
    }
}
