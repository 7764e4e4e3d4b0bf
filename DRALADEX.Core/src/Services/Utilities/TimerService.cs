using System;
using System.Timers;
using Timer = System.Timers.Timer;

namespace DRALADEX.Core.Services.Utilities;

/// <summary>
/// Runs an action after an interval (in milliseconds), once or on every interval, until stopped; a new Execute replaces
/// the running timer.
/// </summary>
public class TimerService : ITimerService
{
    private Timer _timer;

    public bool Enabled => _timer?.Enabled ?? false;

    public void Execute(double interval, Action action)
    {
        Execute(interval, action, false);
    }

    public void Execute(double interval, Action action, bool autoReset)
    {
        Stop();
        _timer = new Timer(interval) { AutoReset = autoReset };
        _timer.Elapsed += (sender, args) => action();
        _timer.Start();
    }

    public void Stop()
    {
        _timer?.Stop();
        _timer?.Dispose();
        _timer = null;
    }
}
