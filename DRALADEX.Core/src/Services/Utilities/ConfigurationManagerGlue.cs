/*
 * Adapts two configuration managers to the sidebar's IConfigurationManagerGlue, and every property
 * reads and writes straight through. The low-battery interval, power-on delay and Bluetooth state
 * go to the app's IConfigurationManager, while the AAD flag goes to the foundation manager. The
 * class keeps no state of its own, so a value read here is whatever the underlying manager holds.
 */
using System.Diagnostics.CodeAnalysis;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Sidebar.Glue;

namespace DRALADEX.Core.Services.Utilities;

[ExcludeFromCodeCoverage]
public class ConfigurationManagerGlue : IConfigurationManagerGlue
{
    private readonly IConfigurationManager _configurationManager;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;

    public ConfigurationManagerGlue(IConfigurationManager configurationManager,
        IFoundationConfigurationManager foundationConfigurationManager)
    {
        _configurationManager = configurationManager;
        _foundationConfigurationManager = foundationConfigurationManager;
    }

    public int LowBatteryIntervalTimeSelected
    {
        get => _configurationManager.LowBatteryIntervalTimeSelected;
        set => _configurationManager.LowBatteryIntervalTimeSelected = value;
    }

    public int PowerOnDelayIntervalSelected
    {
        get => _configurationManager.PowerOnDelayIntervalSelected;
        set => _configurationManager.PowerOnDelayIntervalSelected = value;
    }

    public bool IsDeviceBluetoothEnabled
    {
        get => _configurationManager.IsDeviceBluetoothEnabled;
        set => _configurationManager.IsDeviceBluetoothEnabled = value;
    }

    /// <summary>
    /// The only member backed by the foundation manager rather than the app one.
    /// </summary>
    public bool IsAadEnabled
    {
        get => _foundationConfigurationManager.IsAadEnabled;
        set => _foundationConfigurationManager.IsAadEnabled = value;
    }
}
