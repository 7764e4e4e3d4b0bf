/*
 * Reads a named claim from a JWT string after removing each "Bearer " occurrence, and returns
 * false when the token cannot be parsed or lacks that claim.
 */
using System.IdentityModel.Tokens.Jwt;

namespace DRALADEX.Core.Services.Telecare;

public sealed class TokenInformationService : Interfaces.ITokenInformationService
{
    public bool TryGetClaimedValue(string tokenString, string claimName, out string? claimValue)
    {
        claimValue = null;
        var token = tokenString.Replace("Bearer ", "");
        var handler = new JwtSecurityTokenHandler();

        if (!handler.CanReadToken(token))
        {
            return false;
        }

        // ReadJwtToken only decodes the token; no signature or expiry check is done here.
        var jwtToken = handler.ReadJwtToken(token);

        claimValue = jwtToken.Claims.FirstOrDefault(x => x.Type == claimName)?.Value;

        return claimValue != null;
    }
}
