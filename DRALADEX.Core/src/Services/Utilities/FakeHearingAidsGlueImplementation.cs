/*
 * Lets a debug page drive a simulated hearing-aid setup by forwarding to app services. Navigation
 * runs the setup selection view model's simulated-device command. Configuration marks the shared
 * AppStatus setup type as simulated and then enables simulation pairing. Notifications become a
 * confirm dialog, and the default brand is the simulation configuration's compatible brand. Two
 * constructor parameters take an ISimulationConfigurationManager: ConfigureSimulation uses one and
 * FindDefaultHaBrand the other.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Contracts.Models;
using DRALADEX.Core.Components.Simulation;
using DRALADEX.Core.DebugPages.Contracts;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.ViewModels.PairingSetup;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.Utilities;

[ExcludeFromCodeCoverage]
public class FakeHearingAidsGlueImplementation : IFakeHearingAidsGlue
{
    private readonly AppStatus _appStatus;
    private readonly SetupSelectionViewModel _viewModel;
    private readonly INotificationHelper _notificationHelper;
    private readonly ISimulationConfigurationManager _simulationConfiguration;
    private readonly ISimulationConfigurationManager _simulationConfigurationManager;

    public FakeHearingAidsGlueImplementation(SetupSelectionViewModel viewModel,
        INotificationHelper notificationHelper, ISimulationConfigurationManager simulationConfiguration,
        AppStatus appStatus, ISimulationConfigurationManager simulationConfigurationManager)
    {
        _appStatus = appStatus;
        _viewModel = viewModel;
        _notificationHelper = notificationHelper;
        _simulationConfiguration = simulationConfiguration;
        _simulationConfigurationManager = simulationConfigurationManager;
    }

    public async Task NavigateToSetupScreen()
    {
        await _viewModel.TrySimulatedHearingAidCommand.ExecuteAsync(null);
    }

    public async Task ConfigureSimulation()
    {
        // Written to the shared AppStatus first, so the setup type already reads SimulatedDevice
        // while EnableSimulationPairing runs.
        _appStatus.currentSetupType = PairingType.SimulatedDevice;
        await _simulationConfigurationManager.EnableSimulationPairing();
    }

    public async Task ShowNotification(string title, string message)
    {
        // Only the title and message are set; the method completes when ShowConfirmDialog's task
        // does.
        var nativeDialogRequest = _notificationHelper.CreateDialogBuilder()
            .WithTitle(title)
            .WithMessage(message)
            .Build();
        await _notificationHelper.ShowConfirmDialog(nativeDialogRequest);
    }

    public async Task<Brand> FindDefaultHaBrand() => await _simulationConfiguration.GetCompatibleBrand();
}
