/*
 * Exposes connection status text and icon for binding and animates a reconnecting icon by swapping
 * between two icon names on a repeating timer. Each swap is also copied into the BluetoothIcon of
 * the model passed to SetReconnectionIcon. A flag keeps the timer from starting twice, and
 * ResetReconnectionIcon stops the timer and clears the flag so that a later SetReconnectionIcon
 * starts it again. The timer service comes from the locator in the constructor.
 */
using WSA.Foundation.Locator.Basic;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Controls;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.ViewModels.ControlCenter;

public class ConnectionStatusControlCenterItem : PropertyChangedHandlerBase
{
    private readonly ITimerService _timerService;
    /// <summary>
    /// Interval in milliseconds between two icon swaps.
    /// </summary>
    private const int ReconnectionIconAnimationDuration = 800; //0.8s

    private string _connectionStateIcon;

    private string _connectionStateText;

    /// <summary>
    /// Set when the animation starts and cleared by ResetReconnectionIcon, so repeated
    /// SetReconnectionIcon calls reuse the running timer.
    /// </summary>
    private bool _timerServiceIsRunning;

    public string ConnectionStateText
    {
        get => _connectionStateText;
        set => SetValue(ref _connectionStateText, value);
    }

    public string ConnectionStateIcon
    {
        get => _connectionStateIcon;
        set => SetValue(ref _connectionStateIcon, value);
    }

    public ConnectionStatusControlCenterItem()
    {
        _timerService = BasicLocator.CurrentBasic.Resolve<ITimerService>();
    }

    public void SetReconnectionIcon(BluetoothAndBatteryStatusModel model)
    {
        //start timer only once when connection status view become visible.
        if (!_timerServiceIsRunning)
        {
            // Index starts at 0, but the first tick increments it, so the first tick shows the
            // second icon (0→1). The next tick finds 1 == Length-1, resets to 0 and shows the
            // first icon, and the two keep alternating.
            int index = 0;
            var iconArray = new[] { "baseline_bluetooth_reconnecting1_24", "baseline_bluetooth_reconnecting2_24" };
            _timerServiceIsRunning = true;
            _timerService.Execute(ReconnectionIconAnimationDuration, () =>
            {
                if (index == iconArray.Length - 1)
                {
                    index = 0;
                }
                else
                {
                    index++;
                }

                ConnectionStateIcon = iconArray[index];
                // While the timer runs, the model captured by the first call keeps receiving
                // icons, and models passed in later calls are ignored.
                model.BluetoothIcon = ConnectionStateIcon;
            }, true);
        }
    }

    public void ResetReconnectionIcon()
    {
        if (_timerServiceIsRunning)
        {
            // Stop is called only when the animation was started; the flag is cleared in either
            // case.
            _timerService.Stop();
        }

        _timerServiceIsRunning = false;
    }
}
