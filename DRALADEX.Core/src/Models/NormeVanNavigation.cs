namespace DRALADEX.Core.Models;

/// <summary>
/// Records which route opened NormeVan.
/// </summary>
public enum NormeVanNavigation
{
    ViaMenu,
    ViaIcon,
    ViaOnboarding
}
