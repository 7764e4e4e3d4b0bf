/*
 * Holds the hearing system shown on the details page together with values derived from it: the two
 * device ids used for the Store/Remove keys and a combined display name. NavigatedTo builds the
 * system from a two-element payload and assigns it through the Hs setter, which fills the ids and
 * name. It then selects the system and logs its connection state changes. TextField is the shared
 * text area that the page both reads input from and writes results to.
 */
using BleWrapper.Core;
using BleWrapper.Core.Models;
using BluetoothLE.Core.BusinessLayer.BluetoothManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using System.Collections.Generic;
using System.Text;
using ConnectionState = BleWrapper.Core.ConnectionState;

namespace BluetoothLE.Ui.BleWraper
{
    public class BLEWrapperDetailsViewModel : PropertyChangedHandlerBase, INavigateable
    {
        private string _hearingSystemName = string.Empty;
        private string _textField = string.Empty;
        private string _idAsString1 = string.Empty;
        private string _idAsString2 = string.Empty;
        private HearingSystem _hs;

        public string HearingSystemName
        {
            get => _hearingSystemName;
            set => SetValue(ref _hearingSystemName, value);
        }

        public string TextField
        {
            get => _textField;
            set => SetValue(ref _textField, value);
        }

        public string IdAsString1
        {
            get => _idAsString1;
            set => SetValue(ref _idAsString1, value);
        }

        public string IdAsString2
        {
            get => _idAsString2;
            set => SetValue(ref _idAsString2, value);
        }

        /// <summary>
        /// The setter stores the value and then reads Hs.Left, so it must not be given null. Ids
        /// are overwritten only for sides that exist; a missing side keeps its earlier id. Names
        /// "L" and "R" give "L / R", while two equal names give just "L".
        /// </summary>
        public HearingSystem Hs
        {
            get => _hs;
            set
            {
                string leftName = string.Empty;
                string rightName = string.Empty;

                SetValue(ref _hs, value);
                if (Hs.Left != null)
                {
                    IdAsString1 = Hs.Left.DeviceInformation.Id.ToString();
                    leftName = Hs.Left.DeviceInformation.Name;
                }

                if (Hs.HasRight())
                {
                    IdAsString2 = Hs.Right.DeviceInformation.Id.ToString();
                    rightName = Hs.Right.DeviceInformation.Name;
                }

                StringBuilder sb = new StringBuilder();
                // A null name gives a null length, which fails the > 0 test and is skipped.
                if (leftName?.Length > 0)
                {
                    sb.Append(leftName);
                }
                if (leftName != rightName && rightName?.Length > 0)
                {
                    sb.Append(" / " + rightName);
                }
                HearingSystemName = sb.ToString();
            }
        }

        public BLEWrapperDetailsViewModel()
        {

        }

        /// <summary>
        /// Expects the payload to be a List&lt;HearingAid&gt; with left at index 0 and right at
        /// index 1; any other payload or fewer than two items throws.
        /// </summary>
        public void NavigatedTo(BaseNavigationArgs arg)
        {
            var passedData = arg.Payload as List<HearingAid>;
            HearingAid left = passedData[0];
            HearingAid right = passedData[1];
            var hs = HearingSystemUtils.CreateHearingSystem(left, right);
            // The setter fills the ids and name before Select is called.
            Hs = hs;
            hs.Select(System.Threading.CancellationToken.None);
            hs.OnSystemConnectionStateChange += OnSystemConnectionStateChangeEvent;
        }

        /// <summary>
        /// Only logs each system connection state; nothing else reacts to it here.
        /// </summary>
        private void OnSystemConnectionStateChangeEvent(object sender, ConnectionState e)
        {
            Log.Message($" >>> HS State: {e}");
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }
    }
}
