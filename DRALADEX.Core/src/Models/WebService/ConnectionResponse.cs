// @formatter:off

namespace DRALADEX.Core.Models.WebService;

using System;

/// <summary>
/// Connection data with username, tokens and installation id; each token carries both an absolute
/// expiry date and an ExpiresIn count, and nothing here keeps the two consistent.
/// </summary>
public class ConnectionResponse
{
    public string GeneratedUsername { get; set; }

    public string AuthToken { get; set; }

    public string RefreshToken { get; set; }

    public DateTime ExpiryDate { get; set; }

    public DateTime RefreshTokenExpiryDate { get; set; }

    public string InstallationId { get; set; }

    public uint ExpiresIn { get; set; }

    public uint RefreshTokenExpiresIn { get; set; }
}
