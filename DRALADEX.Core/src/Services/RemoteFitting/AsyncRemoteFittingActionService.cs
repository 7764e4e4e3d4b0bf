/*
 * Runs the steps that follow the end of an asynchronous remote fitting and records the fitting in
 * the backend history. UpdateFittingCompletedFlagsAsync first sets the persisted "update
 * configuration after remote fitting" flag. It then asks the configuration updater to apply the
 * new configuration, which reads that flag. Last, it posts to the digital assistant's
 * fitting-history endpoint. History failures are only logged and never reach the caller, while
 * NavigateToPostFittingPageAsync separately sends the app back to the home screen on the UI
 * thread.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Http.Model;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;
using Component.Http.Services.HttpManager;
using Component.Telecare.AsyncRemoteFitting.Contracts;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.LogCorrelation;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;
using Component.DigitalAssistant.Interfaces;
using DRALADEX.Core.Services.Utilities;
using System.Net.Http;
using Component.DigitalAssistant.Structs;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;
using ICorrelationService = Foundation.Core.BusinessLayer.HttpManager.ICorrelationService;

namespace DRALADEX.Core.Services.RemoteFitting
{
	public class AsyncRemoteFittingActionService : IAsyncRemoteFittingActionService
	{
		private readonly IAppLaunchManager _appLaunchManager;
		private readonly IRemoteFittingConfigurationUpdater _remoteFittingConfigurationUpdater;
		private readonly IUiThreadService _uiThreadService;
		private readonly IConfigurationService _configurationService;
		private readonly IBackendUrlService _backendUrlService;
		private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
		private readonly IHttpManager _httpManager;
		private readonly ILogger<AsyncRemoteFittingActionService> _logger;
		private readonly ICorrelationService _correlationService;
		private readonly IConfigurationManager _configurationManager;
		/// <summary>
		/// JSON Patch media type set on the history request, which carries no model body.
		/// </summary>
		private const string _contentType = "application/json-patch+json";
		/// <summary>
		/// Passed to WithTimeout for the history POST.
		/// </summary>
		private const int TimeoutInMilliseconds = 60000;

		public AsyncRemoteFittingActionService(IAppLaunchManager appLaunchManager,
			IRemoteFittingConfigurationUpdater remoteFittingConfigurationUpdater,
			IUiThreadService uiThreadService, IConfigurationService configurationService, IBackendUrlService backendUrlService,
			IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager, IHttpManager httpManager,
			ILogger<AsyncRemoteFittingActionService> logger, ICorrelationService correlationService,
			IConfigurationManager configurationManager)
		{
			_appLaunchManager = appLaunchManager;
			_remoteFittingConfigurationUpdater = remoteFittingConfigurationUpdater;
			_uiThreadService = uiThreadService;
			_configurationService = configurationService;
			_backendUrlService = backendUrlService;
			_digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
			_httpManager = httpManager;
			_logger = logger;
			_correlationService = correlationService;
			_configurationManager = configurationManager;
		}

		/// <summary>
		/// The flag must be stored before CheckAndUpdateConfiguration runs, because that method
		/// reads it to decide whether to save. If the save cannot happen now, the flag stays set
		/// for a later retry.
		/// </summary>
		public async Task UpdateFittingCompletedFlagsAsync()
		{
			await _configurationService.SetConfiguration(ConfigurationKeys.ShouldUpdateConfigurationPostRemoteFitting, true);
			await _remoteFittingConfigurationUpdater.CheckAndUpdateConfiguration();
			await UpdateAsyncRemoteFittingHistory();
		}

		/// <summary>
		/// Navigation touches UI state, so it is marshalled onto the UI thread and awaited there.
		/// Despite the method name, the target is the home screen.
		/// </summary>
		public async Task NavigateToPostFittingPageAsync()
		{
			await _uiThreadService.ExecuteOnUiThread(() =>
			{
				_appLaunchManager.NavigateToHomeScreen();
			});
		}

		/// <summary>
		/// Swallows every exception and only logs it, so a history failure never fails the caller's
		/// post-fitting flow.
		/// </summary>
		private async Task UpdateAsyncRemoteFittingHistory()
		{
			_logger.LogInformation("AsyncRemoteFitting: Starting update of DA history.");

			try
			{
				_logger.LogInformation("AsyncRemoteFitting: Retrieving DA GUID.");
				var daIdResponse = await _digitalAssistantConfigurationManager.GetDigitalAssistantGuidAsync();
				// An invalid response or an empty GUID means there is no assistant to attach
				// history to, so the update is skipped with a warning.
				if (!daIdResponse.IsValid || daIdResponse.Value == Guid.Empty)
				{
					_logger.LogWarning("AsyncRemoteFitting: DA GUID - {daGuid} is not valid.", daIdResponse.Value.ToString());
					return;
				}

				// The GUID is passed in its default hyphenated string form, which becomes part of
				// the request URL.
				var serviceRequest = CreateAsyncRemoteFittingHistoryRequest(daIdResponse.Value.ToString());
				_logger.LogInformation("AsyncRemoteFitting: Sending request to update history.");

				// POST with no body; the target resource is identified only by the URL.
				var response = await _httpManager.PostAsync(serviceRequest);

				// Success is judged by comparing the result state's integer value with 201
				// (Created). Any other value, including other 2xx codes, is logged as a failure.
				if ((int)response.ResultState == (int)System.Net.HttpStatusCode.Created)
				{
					_logger.LogInformation("AsyncRemoteFitting: History updated successfully.");
				}
				else
				{
					_logger.LogWarning("AsyncRemoteFitting: Failed to update history. StatusCode: {StatusCode}", response.ResultState);
				}
			}
			catch (HttpRequestException httpEx)
			{
				_logger.LogError(httpEx, "AsyncRemoteFitting: HTTP request error while updating DA history.");
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "AsyncRemoteFitting: Unexpected error while updating DA history.");
			}
		}

		/// <summary>
		/// Builds the authenticated history request. It carries the current auth token and
		/// correlation header, so each call picks up the latest values.
		/// </summary>
		private Request<Request> CreateAsyncRemoteFittingHistoryRequest(string digitalAssistantId)
		{
			// Invariant culture keeps the formatted URL independent of the device locale when the
			// GUID replaces the template's format item.
			var fittingHistoryUrl = string.Format(CultureInfo.InvariantCulture, _backendUrlService.AsyncRemoteFittingHistoryUrl, digitalAssistantId);

			_logger.LogInformation("AsyncRemoteFitting: Constructed fittingHistoryUrl - {fittingHistoryUrl}", fittingHistoryUrl);

			return new RequestBuilder<Request>()
				.WithUrl(fittingHistoryUrl)
				.WithAuthenticationToken(_configurationManager.AuthToken)
				.WithHeaders(_correlationService.GetCorrelationHeader())
				.WithTimeout(TimeoutInMilliseconds)
				.WithContentType(_contentType)
				.Build();
		}

	}
}
