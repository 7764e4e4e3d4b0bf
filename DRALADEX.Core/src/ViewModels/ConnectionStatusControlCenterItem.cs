/*
 * Holds the connection state, status text, icon and critical flag for one control-center entry,
 * each setter raising change notifications through SetValue. The constructor resolves a timer and
 * a text service from the current basic locator. SetReconnectionIcon starts a timer-driven
 * animation that alternates the icon between two images, and ResetReconnectionIcon stops it. A
 * call to SetReconnectionIcon while the timer is running is ignored.
 */
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Localization;
using ITimer = Foundation.Core.BusinessLayer.Utilities.ITimer;

namespace DRALADEX.Core.ViewModels
{
    public class ConnectionStatusControlCenterItem : PropertyChangedHandlerBase
    {
        private readonly ITimer _timer;
        /// <summary>
        /// Interval passed to the timer for every step of the reconnection icon animation.
        /// </summary>
        private const int ReconnectionIconAnimationDuration = 800;

        private string _connectionStateIcon;
        private HearingSystemCommunicationState _connectionState;
        private string _connectionStateText;
        private readonly ITextService _textService;

        public string ConnectionStateText
        {
            get { return _connectionStateText; }
            set { SetValue(ref _connectionStateText, value); }
        }

        public HearingSystemCommunicationState ConnectionState
        {
            get { return _connectionState; }
            set { SetValue(ref _connectionState, value); }
        }

        public string ConnectionStateIcon
        {
            get { return _connectionStateIcon; }
            set { SetValue(ref _connectionStateIcon, value); }
        }

        private bool _isCritical;
        public bool IsCritical
        {
            get => _isCritical;
            set => SetValue(ref _isCritical, value);
        }

        public ConnectionStatusControlCenterItem()
        {
            var basicLocator = BasicLocator.CurrentBasic;
            var commandFactoryService = basicLocator.Resolve<ICommandFactoryService>();
            _timer = basicLocator.Resolve<ITimer>();
            _textService = basicLocator.CreateInstance<ITextService>();
        }

        public void SetReconnectionIcon()
        {
            // Skipping when the timer already runs keeps a second call from starting another
            // animation.
            if (!_timer.IsTimerRunning())
            {
                // Captured by the callback, so the frame position carries over from one tick to
                // the next.
                var index = 0;
                var image = new[]
                {
                        "baseline_bluetooth_reconnecting1_24",
                        "baseline_bluetooth_reconnecting2_24",
                };
                _timer.StartTimer(ReconnectionIconAnimationDuration, () =>
                {
                    // Wraps the frame position: with two images it goes 0, 1, 0, 1, so the first
                    // tick shows image[1].
                    if (index == image.Length - 1)
                    {
                        index = 0;
                    }
                    else
                    {
                        ++index;
                    }

                    ConnectionStateIcon = image[index];
                    // Re-arms the timer after each frame so the next one follows.
                    _timer.RestartTimer(ReconnectionIconAnimationDuration);
                });
            }
        }

        public void ResetReconnectionIcon()
        {
            // Stopping leaves the icon on whichever frame was last shown.
            if (_timer.IsTimerRunning())
            {
                _timer.StopTimer();
            }
        }
    }
}
