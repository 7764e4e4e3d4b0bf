/*
 * Holds just the refresh token string, with no expiry information.
 */
namespace DRALADEX.Core.Models.WebService;

public class RefreshData
{
    public string RefreshToken { get; set; }
}
