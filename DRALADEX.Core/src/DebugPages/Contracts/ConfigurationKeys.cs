using Component.Contracts.Models;

namespace DRALADEX.Core.DebugPages.Contracts;

/// <summary>
/// Settings the debug pages switch.
/// </summary>
public static class ConfigurationKeys
{
    public static readonly string DebugPagesServiceName = "DebugPages";

    /// <summary>
    /// Whether the user turned on the simulated hearing systems.
    /// </summary>
    public static readonly ConfigurationKey<bool> FakeHearingSystemEnabled = new(DebugPagesServiceName, nameof(FakeHearingSystemEnabled), false);
}
