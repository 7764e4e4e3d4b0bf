/*
 * Plain username and password pair with no storage attributes.
 */
namespace DRALADEX.Core.Models.WebService;

public class UserData
{
    public string UserName { get; set; }

    public string Password { get; set; }
}
