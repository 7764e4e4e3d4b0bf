namespace Component.ADB2CAuthorization
{
    /// <summary>
    /// The backend APIs a token can be requested for; the name is appended to Constants.ApiScopeBase.
    /// </summary>
    public enum AuthenticationScope
    {
        DraladexEarlyVerificationApi
    }
}
