/*
 * Holds the B2C tenant, client, policy, scope and pairing endpoint settings that the authorization
 * and pairing services read. The setters are internal, so only this assembly can change them.
 */
namespace Component.ADB2CAuthorization
{
    public static class Constants
    {
        public static string TenantName { get; internal set; } = "exampletenant";

        public static string TenantId { get; internal set; } = "exampletenant.onmicrosoft.com";

        public static string ClientId { get; internal set; } = "00000000-0000-0000-0000-000000000000";

        public static string SignInPolicy { get; internal set; } = "B2C_1_signin_vibe";

        public static string IosKeychainSecurityGroups { get; internal set; } = "com.example.draladex";

        public static string[] Scopes { get; internal set; } =
    { "https://exampletenant.onmicrosoft.com/api-mgt/easyfit.vibeapi.fullaccess" };

        /// <summary>
        /// An AuthenticationScope name appended to this gives the scope requested by GetToken.
        /// </summary>
        public static string ApiScopeBase { get; internal set; } = "https://exampletenant.onmicrosoft.com/api-mgt/";

        public static string AuthorityBase { get; internal set; } = $"https://{TenantName}.b2clogin.com/tfp/{TenantId}/";
        public static string AuthoritySignIn { get; internal set; } = $"{AuthorityBase}{SignInPolicy}";

        public static string PairingName { get; internal set; } = "pairing-api.example";
        public static string PairingIdUrl { get; internal set; } = $"https://{PairingName}/vibeapi/v1/user/device/arcpairing";
    }
}
