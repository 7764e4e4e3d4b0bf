/*
 * Navigates asynchronously to NormeVan, taking the NormeVanNavigation value for the menu, icon or
 * onboarding route.
 */
using DRALADEX.Core.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.Helpers;

public interface INormeVanHelper
{
    Task NavigateToNormeVan(NormeVanNavigation navigationTrigger);
}
