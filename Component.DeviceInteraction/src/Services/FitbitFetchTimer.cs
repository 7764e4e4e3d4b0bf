/*
 * Decides when to invoke a fetch callback and how long to wait between calls. Connection state
 * changes, the enabled flag and app lifecycle events start or stop a repeating timer. Each tick
 * stops the timer, runs ElapsedAsync on the thread pool, and afterwards recreates the timer if the
 * system is still Idle or Connected and enabled. The wait is the fast interval while
 * ContinueImmediately is set; otherwise it is the interval FitPacketFetched derives from the
 * latest fetched packet. An interlocked flag keeps two ticks from running ElapsedAsync at once.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Logging;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Microsoft.Extensions.Logging;

namespace Component.DeviceInteraction.Services
{
    /// <summary>
    /// Schedules calls to ElapsedAsync on a System.Timers.Timer while the hearing system is Idle
    /// or Connected and the timer is enabled. Only the first instance created in the process
    /// subscribes to connection and app-lifecycle events and can start its timer.
    /// </summary>
    public class FitbitFetchTimer : IFitbitFetchTimer, IConnectionStateObserver
    {
        /// <summary>
        /// Process-wide counter incremented by every constructor; ResetInstanceCount sets it back
        /// to zero so the next instance created becomes the active one again.
        /// </summary>
        private static int _instanceCount;
        private HearingSystemCommunicationState _connectionState = HearingSystemCommunicationState.Idle;
        private const int NotExecuting = 1;
        private const int Executing = 2;
        private readonly int _fastInterval;
        /// <summary>
        /// Holds NotExecuting or Executing, swapped with Interlocked so that only one tick at a
        /// time runs ElapsedAsync.
        /// </summary>
        private int _executionState = NotExecuting;
        public Func<Task> ElapsedAsync { get; set; }
        private System.Timers.Timer _fetchTimer;
        private readonly ILogger<FitbitFetchTimer> _logger;
        private readonly int _mediumInterval;
        private readonly int _slowInterval;
        private bool _continueImmediately;
        private int _interval;
        private bool _isTimerEnabled;
        private readonly object _timerLock = new object();
        private bool _firstInstance;
        /// <summary>
        /// Interval the next StartTimer uses unless told to start fast; it begins at the fast
        /// value, so a first timer runs fast until UpdateTimerInterval recomputes it.
        /// </summary>
        private int _currentTimerInterval;

        /// <summary>
        /// Default intervals in milliseconds: 500 fast, 60000 medium, 900000 slow.
        /// </summary>
        public FitbitFetchTimer(ILogger<FitbitFetchTimer> logger, ILifecycleManager lifecycleManager, IBleConnectionService bleConnectionService)
            : this(500, 60000, 900000, logger, lifecycleManager, bleConnectionService)
        {
        }

        [SuppressMessage("ReSharper", "UnusedParameter.Local", Justification = "Parameter needed for configuration.")]
        internal FitbitFetchTimer(int fastInterval, int mediumInterval, int slowInterval, ILogger<FitbitFetchTimer> logger, ILifecycleManager lifecycleManager, IBleConnectionService bleConnectionService)
        {
            // Interlocked keeps two instances built at the same moment from both seeing 1.
            _firstInstance = Interlocked.Increment(ref _instanceCount) == 1;
            _logger = logger;
            _interval = mediumInterval;
            _fastInterval = fastInterval;
            _mediumInterval = mediumInterval;
            _slowInterval = slowInterval;
            _currentTimerInterval = fastInterval;

            if (_firstInstance)
            {
                _logger.LogInformation("Create fetch timer");
                bleConnectionService.RegisterConnectionObserver(this);
                lifecycleManager.AppStateChanged += AppLifeCycleStateChanged;
            }
            else
            {
                _logger.LogInformation("Create disabled fetch timer (second instance)");
            }
        }

        public void ConnectionStateChanged(HearingSystemCommunicationState connectionState)
        {
            // The state is stored even while disabled, so SetEnabledState can decide later whether
            // to start.
            _connectionState = connectionState;

            if (!_isTimerEnabled)
            {
                return;
            }

            if (_connectionState == HearingSystemCommunicationState.Idle || _connectionState == HearingSystemCommunicationState.Connected)
            {
                // Entering Idle or Connected forces the fast interval so a read happens shortly
                // after reconnecting.
                ContinueImmediately(true);
                StartTimer($"HI State {_connectionState}");
            }
            else
            {
                // Any other state disposes the timer; an ElapsedAsync run already under way still
                // finishes but then does not restart the timer.
                StopTimer($"HI State {_connectionState}");
            }
        }

        public void FitPacketFetched(FitPacketDto fitPacketDto)
        {
            if (fitPacketDto.DataLoggingLatestFitMinute == 0)
            {
                _interval = _mediumInterval;      
            }
            else if (fitPacketDto.DataLoggingLatestFitMinute != 0)
            {
                // With the default intervals and DataLoggingLatestFitMinute 5, the interval is
                // 900000 - 5 * 60000 + 90000 = 690000 ms; a value of 0 gives the medium 60000 ms
                // instead.
                _interval = _slowInterval - CalculateLatestFitMinuteInSeconds(fitPacketDto.DataLoggingLatestFitMinute) + CalculateReadoutBuffer();
            }

            UpdateTimerInterval();
        }

        /// <summary>
        /// While the flag is true, the fast interval overrides whatever FitPacketFetched computed;
        /// only a call with false brings _interval back into use.
        /// </summary>
        public void ContinueImmediately(bool value)
        {
            _continueImmediately = value;
            UpdateTimerInterval();
        }

        public void SetEnabledState(bool isEnabled)
        {
            // Repeated calls with the same value do nothing, so enabling twice does not recreate a
            // running timer.
            var hasChanged = _isTimerEnabled != isEnabled;
            if (!hasChanged)
            {
                return;
            }

            _isTimerEnabled = isEnabled;

            if (_isTimerEnabled)
            {
                if (_connectionState == HearingSystemCommunicationState.Idle || _connectionState == HearingSystemCommunicationState.Connected)
                {
                    // startFast makes the first tick come after the fast interval whatever the
                    // current one is; later restarts use _currentTimerInterval.
                    StartTimer("Timer enabled", true);
                }
            }
            else
            {
                StopTimer("Timer disabled");
            }
        }

        internal void AppLifeCycleStateChanged(object sender, AppLifecycleChange newState)
        {
            _logger.LogWithCustomDimensions(LogLevel.Information, "App lifecycle changed",
                new System.Collections.Generic.Dictionary<string, string> { { "State", newState.ToString() } });

            // Only Activated and Foregrounded act; all other lifecycle changes leave the timer as
            // it is.
            switch (newState)
            {
                case AppLifecycleChange.Activated:
                case AppLifecycleChange.Foregrounded:
                    if (_isTimerEnabled)
                    {
                        ContinueImmediately(true);
                        StartTimer($"App {newState}");
                    }
                    break;
            }
        }

        protected static void ResetInstanceCount()
        {
            Interlocked.Exchange(ref _instanceCount, 0);
        }

        private int CalculateLatestFitMinuteInSeconds(uint latestFitMinute)
        {
            // Multiplies the minute count by _mediumInterval, giving a result in the same unit as
            // the intervals; 5 with the default 60000 gives 300000.
            return (int)latestFitMinute * _mediumInterval;
        }

        private int CalculateReadoutBuffer()
        {
            // One and a half medium intervals, 90000 with the default 60000.
            return _mediumInterval + (_mediumInterval / 2);
        }

        private void OnElapsed(object sender, ElapsedEventArgs args)
        {
            LockExecutingStatedAndStartExecution();
        }

        private void LockExecutingStatedAndStartExecution()
        {
            // Exchange sets Executing and returns the previous value; a tick that finds Executing
            // already set returns at once, so overlapping ticks are dropped rather than queued.
            if (Interlocked.Exchange(ref _executionState, Executing) != NotExecuting)
            {
                return;
            }
            // The timer is disposed before the run so that it stops ticking while ElapsedAsync is
            // working.
            StopTimer();

            // Task.Run moves the awaited work off the timer's callback; the returned task is not
            // awaited.
            Task.Run(async () => { await ExecuteElapsedAsyncAndRestartIfStillConnected(); });
        }

        private async Task ExecuteElapsedAsyncAndRestartIfStillConnected()
        {
            try
            {
                // An exception from ElapsedAsync, or a null ElapsedAsync, still reaches the
                // finally block, so the restart and the flag reset happen either way.
                await ElapsedAsync();
            }
            finally
            {
                // Restarts only if still Idle or Connected and enabled; otherwise the next start
                // comes from a connection, enable or lifecycle event.
                if ((_connectionState == HearingSystemCommunicationState.Idle || _connectionState == HearingSystemCommunicationState.Connected) && _isTimerEnabled)
                {
                    StartTimer();
                }

                // The flag is reset only after the restart, so a tick from the new timer that
                // comes before this line is dropped by the Interlocked check.
                Interlocked.Exchange(ref _executionState, NotExecuting);
            }
        }

        private void UpdateTimerInterval()
        {
            var oldValue = _currentTimerInterval;
            _currentTimerInterval = _continueImmediately ? _fastInterval : _interval;
            // The difference only decides whether to log; the interval is assigned to the timer
            // either way.
            var hasChanged = Math.Abs(_currentTimerInterval - oldValue) > 1;

            lock (_timerLock)
            {
                // With no timer, only _currentTimerInterval changes, and the next StartTimer picks
                // it up.
                if (_fetchTimer == null)
                {
                    return;
                }
                _fetchTimer.Interval = _currentTimerInterval;
            }

            if (hasChanged)
            {
                _logger.LogWithCustomDimensions(LogLevel.Information, "Changed timer interval", new System.Collections.Generic.Dictionary<string, string> { { "Interval", _fetchTimer.Interval.ToString(CultureInfo.InvariantCulture) } });
            }
        }

        private void StartTimer(string reason = null, bool startFast = false)
        {
            if (!_firstInstance)
            {
                return;
            }

            // Every start disposes the old timer and creates a new one, so the wait begins from
            // zero even if the timer was running.
            if (_fetchTimer != null)
            {
                StopTimer();
            }

            int timerInterval = startFast ? _fastInterval : _currentTimerInterval;
            lock (_timerLock)
            {
                _fetchTimer = new System.Timers.Timer
                {
                    Interval = timerInterval,
                    AutoReset = true
                };
                // AutoReset keeps raising Elapsed until StopTimer detaches the handler and
                // disposes the timer.
                _fetchTimer.Elapsed += OnElapsed;
                _fetchTimer.Start();
            }
            
            if (!string.IsNullOrEmpty(reason))
            {
                _logger.LogWithCustomDimensions(LogLevel.Information, "Started fetch timer", new System.Collections.Generic.Dictionary<string, string> { { "Reason", reason }, { "TimestampUtc", DateTime.UtcNow.ToLongTimeString() }, { "Interval", timerInterval.ToString(CultureInfo.InvariantCulture) } });
            }
        }

        private void StopTimer(string reason = null)
        {
            lock (_timerLock)
            {
                if (_fetchTimer == null)
                {
                    return;
                }

                // The handler is detached, the timer disposed and the field cleared, so a later
                // StartTimer or StopTimer finds no timer.
                _fetchTimer.Elapsed -= OnElapsed;
                _fetchTimer.Dispose();
                _fetchTimer = null;
            }

            if (!string.IsNullOrEmpty(reason))
            {
               _logger.LogWithCustomDimensions(LogLevel.Information, "Stopped fetch timer", new System.Collections.Generic.Dictionary<string, string> { { "Reason", reason }, { "TimestampUtc", DateTime.UtcNow.ToLongTimeString() } });
            }
        }
    }
}
