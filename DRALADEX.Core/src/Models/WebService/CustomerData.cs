/*
 * Customer identifier together with a username and password pair.
 */
namespace DRALADEX.Core.Models.WebService;

public class CustomerData
{
    public string CustomerUuid { get; set; }

    public string UserName { get; set; }

    public string Password { get; set; }
}
