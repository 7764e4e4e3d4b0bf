/*
 * Backend choices: three named environments or a user-defined one.
 */
namespace DRALADEX.Core.Models.WebService
{
    public enum BackendConfiguration
    {
        Dev,

        Staging,

        Production,

        UserDefined
    }
}
