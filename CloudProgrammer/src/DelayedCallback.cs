/*
 * Runs a callback once after a period with no activity, using the inactivity timeout in seconds
 * from the options. BeginCountdown starts a background task that sleeps and then rechecks how long
 * it has been since the last ExtendCountdown. When the full timeout has passed, it runs the
 * callback once and stops. BlockingTryCancelCountDown cancels the countdown and waits for it to
 * finish. All of this state lives in fields shared by the caller and the background task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CloudProgrammer.Contracts;
using Logger.Contracts;
using SignalRClient.Contracts;

namespace CloudProgrammer
{
    public class DelayedCallback : IDelayedCallback
    {
        private readonly ILogger _logger;
        private Action _callbackToExecute;
        private readonly TimeSpan _delayTimeout;
        private CancellationTokenSource _cancellationTokenSource;
        private Task _countDownTask;
        private DateTime _countDownStart;
        private bool _isCountDownRunning;

        public DelayedCallback(ICloudProgrammerOptionsProvider cloudProgrammerOptionsProvider, ILogger logger)
        {
            _logger = logger;
            _delayTimeout = TimeSpan.FromSeconds(cloudProgrammerOptionsProvider.Options.HubConnectionCloseOnIncactivityTimeoutSec);
        }

        /// <summary>
        /// Sleeps for the time left rather than the full timeout. Example with 60s: if the
        /// countdown is extended at 20s, the first 60s sleep wakes with 40s elapsed, so it sleeps
        /// 20s more and then fires.
        /// </summary>
        private void CountDown()
        {
            var delayTime = _delayTimeout;
            try
            {
                _logger.LogAndPopulate(new LogMessage("started", LogMessageType.Debug), caller: nameof(CountDown));

                _isCountDownRunning = true;
                while (!_cancellationTokenSource.IsCancellationRequested)
                {
                    _logger.LogAndPopulate(new LogMessage($"sleeping for {delayTime}", LogMessageType.Debug), caller: nameof(CountDown));

                    // Cancelling the token makes Wait throw an AggregateException that wraps a
                    // TaskCanceledException, which ends the loop through the catch below.
                    Task.Delay(delayTime, _cancellationTokenSource.Token).Wait();

                    _logger.LogAndPopulate(new LogMessage("checking for expiration", LogMessageType.Debug),
                        caller: nameof(CountDown));
                    if (DateTime.Now - _countDownStart >= _delayTimeout)
                    {
                        _logger.LogAndPopulate(new LogMessage("invoking callback", LogMessageType.Debug),
                            caller: nameof(CountDown));
                        _callbackToExecute?.Invoke();
                        break;
                    }

                    delayTime = _delayTimeout - (DateTime.Now - _countDownStart);
                }
            }
            catch (AggregateException ex)
            {
                // A lone cancellation is a normal stop and is only logged; any other failure is
                // rethrown and faults the task.
                if (ex.InnerExceptions.Count == 1 && ex.InnerExceptions[0] is TaskCanceledException)
                {
                    _logger.LogAndPopulate(new LogMessage("aborted", LogMessageType.Debug), caller: nameof(CountDown));
                }
                else
                {
                    throw;
                }
            }
            finally
            {
                _isCountDownRunning = false;
                _logger.LogAndPopulate(new LogMessage("stopped", LogMessageType.Debug), caller: nameof(CountDown));
            }
        }


        public void SetCallback(Action callback)
        {
            _callbackToExecute = callback;
        }

        public void BeginCountdown()
        {
            // A new countdown starts only when none has existed or the last one ran to completion
            // and has cleared its running flag; otherwise the call does nothing.
            if (_countDownTask != null && (_isCountDownRunning || _countDownTask.Status != TaskStatus.RanToCompletion))
            {
                return;
            }
            _countDownStart = DateTime.Now;
            _countDownTask = new Task(CountDown);
            // The token source must be assigned before Start, because CountDown reads it as soon
            // as it runs.
            _cancellationTokenSource = new CancellationTokenSource();
            _countDownTask.Start();
        }

        public void ExtendCountdown()
        {
            // Only moves the reference time; a running loop notices it at its next wake-up.
            _countDownStart = DateTime.Now;
        }

        public bool BlockingTryCancelCountDown(int timeoutMs)
        {
            // Nothing running counts as already cancelled.
            if (_countDownTask == null || (!_isCountDownRunning && _countDownTask.Status == TaskStatus.RanToCompletion))
            {
                return true;
            }
            _cancellationTokenSource?.Cancel();
            try
            {
                // True only if the task finished within timeoutMs as RanToCompletion with the flag
                // cleared; a timeout returns false and leaves the task running.
                return _countDownTask.Wait(timeoutMs) && !_isCountDownRunning && _countDownTask.Status == TaskStatus.RanToCompletion;
            }
            catch (AggregateException ex)
            {
                if (ex.InnerExceptions.Count == 1 && ex.InnerExceptions[0] is TaskCanceledException)
                {
                    return true;
                }
                throw;
            }
            finally
            {
                // Disposed on every path through this method, including after a timeout.
                _cancellationTokenSource?.Dispose();
            }
        }
    }
}
