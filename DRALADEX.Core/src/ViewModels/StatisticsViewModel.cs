/*
 * Shows the localized statistics title and sends the user to the home screen whenever the hearing
 * system connection state changes.
 */
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Views.CustomControls;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels
{
    public class StatisticsViewModel : BaseViewModel
    {
        private readonly IAppLaunchManager         _appLaunchManager;
        private          string                    _title;

        public string Title
        {
            get => this._title;
            set => this.SetValue(ref this._title, value);
        }

        public StatisticsViewModel(IAppLaunchManager appLaunchManager)
        {
            // The title is resolved once, at construction.
            this.Title = UpdateLocalizedText(AppResources.StatisticsPage_Title);
            _appLaunchManager = appLaunchManager;
        }

        /// <summary>
        /// Base handling runs first, and the jump to the home screen then follows for every state,
        /// connected or not.
        /// </summary>
        public override void ConnectionStateChanged(HearingSystemCommunicationState connectionState, ConnectionStateChangeArgs args)
        {
            base.ConnectionStateChanged(connectionState, args);
            _appLaunchManager.NavigateToHomeScreen();
        }
    }
}
