/*
 * Start stores the settings and the subscription callback, then Connect builds a new connection,
 * attaches handlers, starts it and sends the registration. Connect then waits on a
 * TaskCompletionSource that AckRegister, the timeout or a failure completes first. On a lost
 * connection, OnClosed waits SignalRReconnectTimeout and calls Connect again, which replaces
 * _hubWrapper and _registeredToHubTcs. Stop sets _stopped before anything else so that a pending
 * reconnect gives up.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using Logger.Contracts;
using SignalRClient.Contracts;

namespace SignalRClient
{
    /// <summary>
    /// Connects to the cloud programmer hub at Url/HubName and registers there as the patient app
    /// of the fitting software's session. The delayed callback's countdown runs from a successful
    /// start until Stop.
    /// </summary>
    public class SignalRClient : ISignalRClient
    {
        /// <summary>
        /// Stop waits at most this long for the countdown to end. The result is not checked, so
        /// Stop goes on either way.
        /// </summary>
        private const int CancelCountDownTimeoutMs = 1000;

        private readonly ILogger _logger;
        private readonly IHubConnectionWrapperFactory _hubConnectionWrapperFactory;
        private readonly IDelayedCallback _delayedCallback;
        private IHubConnectionWrapper _hubWrapper;
        private SignalRClientSettings _settings;
        private Action _subscribeToHubMessages;
        private TaskCompletionSource<bool> _registeredToHubTcs;
        private bool _stopped;

        public SignalRClient(ILogger logger, IHubConnectionWrapperFactory hubConnectionWrapperFactory, IDelayedCallback delayedCallback)
        {
            _logger = logger;
            _hubConnectionWrapperFactory = hubConnectionWrapperFactory;
            _delayedCallback = delayedCallback;
        }

        public async Task<bool> Start(SignalRClientSettings settings, Action subscribeToHubMessages)
        {
            _settings = settings;
            _subscribeToHubMessages = subscribeToHubMessages;
            _stopped = false;

            var result = await Connect();
            if (result)
            {
                _delayedCallback.BeginCountdown();
            }
            return result;
        }

        public async Task Stop()
        {
            _logger.LogAndPopulate(nameof(SignalRClient), "START");
            _stopped = true;
            _delayedCallback.BlockingTryCancelCountDown(CancelCountDownTimeoutMs);
            var hubWrapper = _hubWrapper;
            if (hubWrapper != null)
            {
                // The handler is detached before stopping, because stopping raises Closed and
                // OnClosed would log the stop as an error.
                hubWrapper.Closed -= OnClosed;
                await hubWrapper.Stop();
            }
            _logger.LogAndPopulate(nameof(SignalRClient), "END");
        }

        public void RegisterOnHubInvokation<T1, T2>(string methodName, Action<T1, T2> handler)
        {
            // The handler goes on the current connection only. A reconnect builds a new connection
            // and runs subscribeToHubMessages again, so registrations belong in that callback.
            _hubWrapper.On(methodName, handler);
        }

        public Task Invoke(string methodName, params object[] arguments)
        {
            return _hubWrapper.Invoke(methodName, arguments);
        }

        private async Task<bool> Connect()
        {
            _logger.LogAndPopulate(nameof(SignalRClient), "START");

            // RunContinuationsAsynchronously keeps the await below from resuming inline on the
            // thread that sets the result, such as the hub's receive thread in OnAckRegister.
            var registeredToHubTcs = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            _registeredToHubTcs = registeredToHubTcs;
            var hubWrapper = _hubConnectionWrapperFactory.CreateHubConnectionWrapper(
                _settings.Url.TrimEnd('/') + "/" + _settings.HubName, _settings.ConnectionToken, _settings.RequestId);
            _hubWrapper = hubWrapper;

            // Handlers are in place before the registration, so the hub's AckRegister and first
            // requests find them.
            hubWrapper.On<string>(CloudProHubReceiveMethods.AckRegister, OnAckRegister);
            _subscribeToHubMessages?.Invoke();

            // The timeout covers both the start and the wait for AckRegister.
            using (var cts = new CancellationTokenSource(_settings.SignalRHubConnectionTimeout))
            {
                // TrySetResult lets the first of ack, timeout, failed invoke or failed start
                // decide the outcome, and later attempts are ignored. For example, an ack arriving
                // after the timeout leaves the result false.
                cts.Token.Register(() => registeredToHubTcs.TrySetResult(false));
                try
                {
                    await hubWrapper.Start(cts.Token);
                    // Closed is subscribed only after a successful start, so a start that fails
                    // never leads to a reconnect.
                    hubWrapper.Closed += OnClosed;
                    // The registration call is not awaited. Only a fault reports back, as false;
                    // success is signalled by AckRegister.
                    _ = hubWrapper.Invoke(CloudProHubSendMethods.RegisterClientWithNotification, new object[] { _settings.ZentanixTorronixId, _settings.PatientAppId })
                        .ContinueWith(t => registeredToHubTcs.TrySetResult(false), TaskContinuationOptions.OnlyOnFaulted);
                }
                catch (Exception ex)
                {
                    _logger.LogAndPopulate(new LogMessage("Could not init connection", ex.Message, LogMessageType.Error),
                        new Dictionary<string, string> { { LogMessage.ExceptionKey, ex.GetType().ToString() } });
                    registeredToHubTcs.TrySetResult(false);
                }

                var result = await registeredToHubTcs.Task;
                if (!result)
                {
                    // A failed or timed-out attempt shuts its own connection down without going
                    // through the reconnect handler.
                    hubWrapper.Closed -= OnClosed;
                    await hubWrapper.Stop();
                }

                _logger.LogAndPopulate(nameof(SignalRClient), "END", new Dictionary<string, string> { { "Result", $"{result}" } });
                return result;
            }
        }

        private void OnAckRegister(string text)
        {
            _logger.Log(new LogMessage("Registered at hub", text, LogMessageType.Information));
            _registeredToHubTcs?.TrySetResult(true);
        }

        private async Task OnClosed(Exception ex)
        {
            _logger.LogAndPopulate(new LogMessage("Hub connection closed", ex?.Message, LogMessageType.Error),
                new Dictionary<string, string> { { "AutoReconnectEnabled", $"{_settings.AutoReconnectEnbaled}" } });

            if (_stopped || !_settings.AutoReconnectEnbaled)
            {
                return;
            }

            await Task.Delay(_settings.SignalRReconnectTimeout);
            if (_stopped)
            {
                return;
            }
            // Unhooks the old connection before Connect replaces it.
            _hubWrapper.Closed -= OnClosed;
            await Connect();
        }
    }
}
