/*
 * Drives the hearing-aid search screen through BleWrapperFactory.Instance: a full scan or one
 * limited to the ids stored under "Device_" keys, cancellation, paired-device counts, and sleep
 * and wake requests. Each search resets _randomList, starts the scan on a thread-pool task and
 * returns at once. Every aid the scan reports is added on the main thread, and HearingAids is then
 * replaced with a fresh copy of the list. The count queries write either the number or the
 * exception message into their bound strings.
 */
using BleWrapper.Core.Models;
using BluetoothLE.Ui.BleWraper;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BluetoothLE.Ui.BleWrapper
{

    public class BLEWrapperViewModel : PropertyChangedHandlerBase, INavigateable
    {
        /// <summary>
        /// Accumulates the aids found by the current search; it is replaced at each new search and
        /// copied into HearingAids after every addition.
        /// </summary>
        private List<HearingAid> _randomList;
        private bool findPartner;
        private List<HearingAid> _hearingAids;
        private Command cmdFindHearingAids;
        private Command cmdFindKnownHearingAids;
        private Command cmdCancelFindHearingAids;
        private Command cmdGetNumPairedDevices;
        private Command cmdGetNumPairedHearingAids;
        private string numPairedDevices = string.Empty;
        private string numPairedHearingAids = string.Empty;
        private string isAsleep;
        private string title;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly ILocator _locator;

        public List<HearingAid> HearingAids
        {
            get { return _hearingAids; }
            set { SetValue(ref _hearingAids, value); }
        }

        public bool FindPartner
        {
            get { return findPartner; }
            set
            {
                SetValue(ref findPartner, value);
            }
        }

        public Command CmdFindHearingAids
        {
            get { return cmdFindHearingAids; }
            set { SetValue(ref cmdFindHearingAids, value); }
        }

        public Command CmdFindKnownHearingAids
        {
            get { return cmdFindKnownHearingAids; }
            set { SetValue(ref cmdFindKnownHearingAids, value); }
        }

        public Command CmdCancelFindHearingAids
        {
            get { return cmdCancelFindHearingAids; }
            set { SetValue(ref cmdCancelFindHearingAids, value); }
        }

        public Command CmdGetNumPairedDevices
        {
            get { return cmdGetNumPairedDevices; }
            set { SetValue(ref cmdGetNumPairedDevices, value); }
        }

        public Command CmdGetNumPairedHearingAids
        {
            get { return cmdGetNumPairedHearingAids; }
            set { SetValue(ref cmdGetNumPairedHearingAids, value); }
        }

        public string IsAsleep
        {
            get { return isAsleep; }
            set { SetValue(ref isAsleep, value); }
        }



        public string Title
        {
            get { return title; }
            set { SetValue(ref title, value); }
        }

        public string NumPairedDevices
        {
            get => numPairedDevices;
            set => SetValue(ref numPairedDevices, value);
        }

        public string NumPairedHearingAids
        {
            get => numPairedHearingAids;
            set => SetValue(ref numPairedHearingAids, value);
        }

        /// <summary>
        /// Requests coarse location permission as soon as the view model is created, with an empty
        /// result callback.
        /// </summary>
        public BLEWrapperViewModel(INavigationService<PropertyChangedHandlerBase> navigationService)
        {
            _navigationService = navigationService;
            _locator = Locator.Current;

            // find hearing aids in scan window need the coarse location permission
            var permissionManager = _locator.Resolve<Foundation.Core.BusinessLayer.Manager.IPermissionManager>();
            permissionManager.AskPermission(Foundation.Core.BusinessLayer.Manager.EnumPermission.CoarseLocation, (sender, args) =>
            {
                // no action needed but we need a callback 
            });
        }

        /// <summary>
        /// Clears the shown list, then starts a scan with 60 * 1000 = 60000 as its limit; the task
        /// is not awaited, so the method returns before any aid is found.
        /// </summary>
        public void FindHearingAids()
        {
            _randomList = new List<HearingAid>();
            HearingAids = new List<HearingAid>(_randomList);

            var action = new Action<HearingAid>(OnAvailableDeviceFound);
            Task.Run(async () => await BleWrapperFactory.Instance.GetAvailableHearingAids(action, 60 * 1000));
        }

        /// <summary>
        /// Same as FindHearingAids, but the scan is limited to the ids stored by the details page.
        /// </summary>
        public void FindKnownHearingAids()
        {
            _randomList = new List<HearingAid>();
            HearingAids = new List<HearingAid>(_randomList);

            // Get the address of the known hearing aids from the persistent memory.
            var action = new Action<HearingAid>(OnAvailableDeviceFound);
            // Each "Device_" value is parsed with Guid.Parse; a non-string value becomes null, and
            // a null or non-Guid value makes Guid.Parse throw here, before the scan starts,
            // because ToList evaluates the query at once.
            var addresses = Application.Current.Properties.Keys
                .Where(key => key.StartsWith("Device_", StringComparison.Ordinal))
                .Select(key => Application.Current.Properties[key] as string)
                .Select(address => Guid.Parse(address))
                .ToList();
            Task.Run(async () => await BleWrapperFactory.Instance.GetAvailableHearingAids(action, 60 * 1000, addresses));
        }

        public void CancelFindHearingAids()
        {
            BleWrapperFactory.Instance.CancelGetAvailableHearingAids();
        }


        /// <summary>
        /// Writes the system's paired-device count, or the exception message if the query throws.
        /// </summary>
        public void GetNumPairedDevices()
        {
            try
            {
                NumPairedDevices = BleWrapperFactory.Instance.GetNumberOfSystemPairedDevices().ToString();
            }
            catch (Exception e)
            {
                NumPairedDevices = e.Message;
            }
        }

        public void GetNumPairedHearingAids()
        {
            try
            {
                NumPairedHearingAids = BleWrapperFactory.Instance.GetNumberOfSystemPairedHearingAids().ToString();
            }
            catch (Exception e)
            {
                NumPairedHearingAids = e.Message;
            }
        }

        /// <summary>
        /// Receives each aid the scan reports, on whatever thread the scan uses; the addition runs
        /// on the main thread and the list is copied, since adding to the bound list raises no
        /// change notification.
        /// </summary>
        private void OnAvailableDeviceFound(HearingAid hearingAid)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                _randomList.Add(hearingAid);
                HearingAids = new List<HearingAid>(_randomList);
            });
        }

        /// <summary>
        /// The sleep request is awaited, whereas WakeUp below is a plain synchronous call.
        /// </summary>
        public async Task SendToSleep()
        {
            await BleWrapperFactory.Instance.SendToSleep();
        }

        public void WakeUp()
        {
            BleWrapperFactory.Instance.WakeUp();
        }

        public void NavigatedTo(BaseNavigationArgs arg)
        {

        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {

        }
    }
}
