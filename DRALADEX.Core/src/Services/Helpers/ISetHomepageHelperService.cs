/*
 * A single async call that makes the home page the navigation root.
 */
namespace DRALADEX.Core.Services.Helpers;

public interface ISetHomepageHelperService
{
    Task SetHomePageAsRoot();
}
