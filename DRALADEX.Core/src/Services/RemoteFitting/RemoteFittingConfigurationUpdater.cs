/*
 * Applies a new hearing-system configuration after a remote fitting, as directed by a persisted
 * flag. The check runs when asked directly and, after RegisterForConfigurationChanges, on each
 * transition to Connected. It saves only while high-performance mode is off on every side. The
 * flag is cleared only after a successful save, so a failed or deferred attempt is retried on the
 * next check.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AsyncAwaitBestPractices;
using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using RENBEVIA = WSA;

namespace DRALADEX.Core.Services.RemoteFitting;

public class RemoteFittingConfigurationUpdater : IRemoteFittingConfigurationUpdater, IDisposable
{
	private readonly IConfigurationService _configurationService;
	private readonly IConnectionStateProvider _connectionStateProvider;
	private readonly IConfigurationFacade _configurationFacade;
	private readonly IUiThreadService _uiThreadService;
	private readonly IHearingSystemProvider _hearingSystemProvider;
	private readonly ILogger<RemoteFittingConfigurationUpdater> _logger;

	public RemoteFittingConfigurationUpdater(IConfigurationService configurationService,
		IConnectionStateProvider connectionStateProvider, IConfigurationFacade configurationFacade,
		IUiThreadService uiThreadService, IHearingSystemProvider hearingSystemProvider,
		ILogger<RemoteFittingConfigurationUpdater> logger)
	{
		_configurationService = configurationService;
		_connectionStateProvider = connectionStateProvider;
		_configurationFacade = configurationFacade;
		_uiThreadService = uiThreadService;
		_hearingSystemProvider = hearingSystemProvider;
		_logger = logger;
	}

	public void Dispose()
	{
		// Removing a handler that was never added is harmless, so Dispose works whether or not
		// registration happened.
		if (_connectionStateProvider != null)
		{
			_connectionStateProvider.ConnectionStateChanged -= OnConnectionStateChanged;
		}
	}

	/// <summary>
	/// Must be called for automatic retries. Each call adds another subscription to the connection
	/// event.
	/// </summary>
	public void RegisterForConfigurationChanges()
	{
		_connectionStateProvider.ConnectionStateChanged += OnConnectionStateChanged;
	}

	/// <summary>
	/// Only the Connected state triggers a check. The check is fire-and-forget, so the event
	/// publisher is not blocked.
	/// </summary>
	private void OnConnectionStateChanged(object sender, ConnectionStateEventArgs e)
	{
		if(e.ConnectionState == ConnectionState.Connected)
			CheckAndUpdateConfiguration().SafeFireAndForget();
	}

    /// <summary>
    /// Both conditions must hold; otherwise nothing runs and the flag stays as it is. The save runs
    /// inside a UI-thread delegate that is awaited.
    /// </summary>
    public async Task CheckAndUpdateConfiguration()
    {
        if (await _configurationService.GetConfiguration<bool>(ConfigurationKeys.ShouldUpdateConfigurationPostRemoteFitting)
			&& IsHighPerformanceModeNotActive())
		{
			await _uiThreadService.ExecuteOnUiThread(async () =>
			{
				try
				{
					_logger.LogInformation("Start updating program configuration after remote fitting finished.");
					await _configurationFacade.SaveNewConfigurationOnRemoteFitting(_hearingSystemProvider.BleHearingSystem);

					// Reached only if the save did not throw, which keeps the flag set after a
					// failure.
					await _configurationService.SetConfiguration(
						ConfigurationKeys.ShouldUpdateConfigurationPostRemoteFitting, false);

					_logger.LogInformation("End updating program configuration after remote fitting finished.");
				}
				catch (Exception ex)
				{
					// Errors are logged rather than rethrown, so callers such as the post-fitting
					// flow continue.
					_logger.LogError(ex, "Something went wrong while trying to update program configuration after remote fitting.");
				}
			});
		}
	}

	/// <summary>
	/// Starts true and ANDs in each side's result. With a left side Off and a right side not Off,
	/// true &amp; true &amp; false gives false. With no sides at all, it stays true.
	/// </summary>
	private bool IsHighPerformanceModeNotActive()
	{
		var isHighPerformanceModeNotActive = true;

		_hearingSystemProvider.Sides.ToList().ForEach(side =>
		{
			isHighPerformanceModeNotActive &=
				_hearingSystemProvider.BleHearingSystem.GetHighPerformanceState(side) ==
				RENBEVIA.Foundation.Bluetooth.Abstractions.Models.HighPerformanceState.Off;
		});

		return isHighPerformanceModeNotActive;
	}
}
