using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
namespace DRALADEX.Core.ViewModels
{
    using System.Windows.Input;
    using Foundation.Core.Ui.MVVM;
    using Foundation.Core.BusinessLayer.Configuration;
    using DRALADEX.Core.Services.Localization;
    using DRALADEX.Core.Resources;
    using Foundation.Core.BusinessLayer.HiCommands.Builder;
    using Foundation.Core.BusinessLayer.ServiceLocator;
    using Notifications;
    using DRALADEX.Core.Services.PairingManager;
    using Foundation.Core.BusinessLayer.HiCommands;
    using Foundation.Core.BusinessLayer.DBManager;

    /// <summary>
    /// Control center item
    /// </summary>
    /// <seealso cref="Foundation.Core.Ui.MVVM.PropertyChangedHandlerBase" />
    public class ControlCenterItem : PropertyChangedHandlerBase
    {
        #region Private fields

        /// <summary>
        /// The foundation configuration manager
        /// </summary>
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        /// <summary>
        /// The hi command queue
        /// </summary>
        private readonly IHiCommandQueue _hiCommandQueue;

        /// <summary>
        /// The pairing manager
        /// </summary>
        private readonly IDraladexPairingManager _draladexPairingManager;

        /// <summary>
        /// The text service
        /// </summary>
        private readonly ITextService _textService;
        #endregion

        #region Properties and constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlCenterItem"/> class.
        /// </summary>
        public ControlCenterItem()
        {
            ItemCommand = new Xamarin.Forms.Command(ItemCommandMethod);
            ConnectionStatusCommand = new Xamarin.Forms.Command(ConnectionStatusCommandMethod);

            // Services come from the locator at construction, so an instance built before
            // registration fails here rather than on first tap.
            _hiCommandQueue = Locator.Current.CreateInstance<IHiCommandQueue>();
            _foundationConfigurationManager = Locator.Current.CreateInstance<IFoundationConfigurationManager>();
            _draladexPairingManager = Locator.Current.CreateInstance<IDraladexPairingManager>();
            _textService = Locator.Current.CreateInstance<ITextService>();
        }

        /// <summary>
        /// Bound to the battery tile; it simply forwards so the tap behaviour can also be triggered
        /// directly through OnBatteryItemTapped.
        /// </summary>
        private void ItemCommandMethod()
        {
            OnBatteryItemTapped();
        }

        /// <summary>
        /// Restarts the hearing aid link only after RF pairing; in any other app mode the tile
        /// reacts only when IsCritical is set.
        /// </summary>
        private void ConnectionStatusCommandMethod()
        {            
            if(_foundationConfigurationManager.IsRfPairingDone)
            {
                // A non-critical tile outside Programming mode is ignored, so tapping a healthy
                // connection does nothing.
                if (_foundationConfigurationManager.AppMode == EnumAppMode.Programming || IsCritical)
                {
                    // The restart is started before the alert appears, so the message reports a
                    // reconnect already under way and dismissing it cancels nothing.
                    _draladexPairingManager.RestartHearingAidConnection();
                    NotificationHelper.DisplayAlert(_textService.UpdateText(AppResources.StatusWindow_Reconnect_Description), _textService.UpdateText(AppResources.StatusWindow_Reconnect), _textService.UpdateText(AppResources.Ok), "", null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the item command.
        /// </summary>
        /// <value>
        /// The item command.
        /// </value>
        public ICommand ItemCommand { get; set; }

        /// <summary>
        /// Gets or sets the connection status command.
        /// </summary>
        /// <value>
        /// The connection status command.
        /// </value>
        public ICommand ConnectionStatusCommand { get; set; }

        private string _title;
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title
        {
            get
            { return _title; }
            set
            {
                SetValue(ref _title, value);
            }
        }

        private string _text;
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text
        {
            get
            {
                return _text;
            }

            set
            {
                SetValue(ref _text, value);
            }
        }

        private string _icon;
        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>
        /// The icon.
        /// </value>
        public string Icon
        {
            get
            {
                return _icon;
            }

            set
            {
                SetValue(ref _icon, value);
            }
        }

        /// <summary>
        /// Raises change notification through SetValue, and ConnectionStatusCommandMethod reads it
        /// at tap time, so toggling it changes the tap behaviour immediately.
        /// </summary>
        private bool _isCritical;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is critical.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is critical; otherwise, <c>false</c>.
        /// </value>
        public bool IsCritical
        {
            get
            {
                return _isCritical;
            }

            set
            {
                SetValue(ref _isCritical, value);
            }
        }

        /// <summary>
        /// Gets or sets the ear side.
        /// </summary>
        /// <value>
        /// The ear side.
        /// </value>
        public EnumEarSide EarSide { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Called when [battery item tapped].
        /// </summary>
        public void OnBatteryItemTapped()
        {
            // The explanation and the battery query happen only in Programming mode; taps in any
            // other mode are silently ignored.
            if (_foundationConfigurationManager.AppMode == EnumAppMode.Programming)
            {
                // Lists the beep codes one per line under the description, for example "1 beep =
                // Low", with a blank line separating the description from the list.
                NotificationHelper.DisplayAlert(
                    _textService.UpdateText(AppResources.StatusWindow_BatteryLevel_Description) + "\n\n" +
                    _textService.UpdateText(AppResources.StatusWindow_BatteryLevel_1beep) + " = " + _textService.UpdateText(AppResources.StatusWindow_BatteryLevel_Low) + "\n" +
                    _textService.UpdateText(AppResources.StatusWindow_BatteryLevel_2beeps) + " = " + _textService.UpdateText(AppResources.StatusWindow_BatteryLevel_Medium) + "\n" +
                    _textService.UpdateText(AppResources.StatusWindow_BatteryLevel_3beeps) + " = " + _textService.UpdateText(AppResources.StatusWindow_BatteryLevel_High), _textService.UpdateText(AppResources.StatusWindow_BatteryLevel_Title), _textService.UpdateText(AppResources.Ok), "", (d, e) =>
                    {
                        // Built inside the dismiss callback, so the query is queued only after the
                        // user closes the alert, and it uses the EarSide value current at that
                        // moment.
                        BatteryStatusHiCommand batteryStatusHiCommand = new BatteryStatusHiCommandBuilder()
                            .WithEarSide(EarSide)
                            .Build();

                        HiCommandArgs<object> arg = new HiCommandArgsBuilder()
                            .AddHiCommand(batteryStatusHiCommand)                            
                            .Build();

                        // Queued rather than sent directly; every dismissal adds another query, so
                        // repeated taps can stack several battery requests.
                        _hiCommandQueue.EnqueueHiCommand(arg);
                    });
            }
        }
        #endregion        
    }
}
