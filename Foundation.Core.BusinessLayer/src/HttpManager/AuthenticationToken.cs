namespace Foundation.Core.BusinessLayer.HttpManager
{
    /// <summary>
    /// Bearer token sent in the Authorization header of a request; an empty token sends none.
    /// </summary>
    public class AuthenticationToken
    {
        public AuthenticationToken(string token)
        {
            Token = token;
        }

        public string Token { get; }

        public string Scheme { get; set; } = "Bearer";
    }
}
