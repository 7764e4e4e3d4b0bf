namespace Component.Telecare.Connection.Contracts
{
    /// <summary>
    /// Stores the tokens the remote-care service hands out at sign-in; lifetimes are in seconds.
    /// </summary>
    public interface IStoreAuthenticationInformationService
    {
        void StoreAuthenticationInformation(string authToken, string refreshToken, string installationId, uint expiresIn, uint refreshTokenExpiresIn);
    }
}
