/*
 * Shows a hearing system handed over at navigation: one name combined from its sides, and one
 * firmware version string per side. NavigatedTo takes the payload and assigns it to Hs. The Hs
 * setter fills the name at once and starts background firmware reads. NavigatedTo then asks the
 * discovery service to select that system. Every bound property raises change notification through
 * SetValue.
 */
using BleWrapper.Core.Contracts;
using Foundation.Core;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Models;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace BleWrapper.Ui
{
    public class HearingAidDetailsViewModel : PropertyChangedHandlerBase, INavigateable
    {
        private string _hearingSystemName = string.Empty;
        private string _textField = string.Empty;
        private string _firmwareVersionAsString1 = string.Empty;
        private string _firmwareVersionAsString2 = string.Empty;
        private IBleHearingSystem _hs;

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

        public string FirmwareVersionAsString1
        {
            get => _firmwareVersionAsString1;
            set => SetValue(ref _firmwareVersionAsString1, value);
        }

        public string FirmwareVersionAsString2
        {
            get => _firmwareVersionAsString2;
            set => SetValue(ref _firmwareVersionAsString2, value);
        }

        public IBleHearingSystem Hs
        {
            get => _hs;
            set
            {
                var hearingSystemNameLeft = string.Empty;
                var hearingSystemNameRight = string.Empty;
                SetValue(ref _hs, value);
                // The left side is checked through its Left property and the right through
                // HasRight; each side that is present adds a name and starts a firmware read.
                if (Hs.Left != null)
                {
                    // The read runs unawaited on the thread pool, so the setter returns before it
                    // ends and FirmwareVersionAsString1 changes later; a null version sets it to
                    // null.
                    Task.Run(async () =>
                    {
                        FirmwareVersionAsString1 = (await Hs.FirmwareVersionManager.GetFirmwareVersionAsync(Side.Left))?.ToString();
                    });
                    hearingSystemNameLeft = Hs.DiscoveryInformationManager.GetName(Side.Left);
                }

                if (this.Hs.HasRight())
                {
                    Task.Run(async () =>
                    {
                        FirmwareVersionAsString2 = (await Hs.FirmwareVersionManager.GetFirmwareVersionAsync(Side.Right))?.ToString();
                    });
                    hearingSystemNameRight = Hs.DiscoveryInformationManager.GetName(Side.Right);
                }

                var builder = new StringBuilder();

                if (hearingSystemNameLeft?.Length > 0)
                {
                    builder.Append(hearingSystemNameLeft);
                }

                // The right name is added only when it is non-empty and differs from the left: "A"
                // and "A" give "A", while "A" and "B" give "A / B".
                if (hearingSystemNameLeft != hearingSystemNameRight && hearingSystemNameRight?.Length > 0)
                {
                    builder.Append(" / " + hearingSystemNameRight);
                }

                HearingSystemName = builder.ToString();
            }
        }

        /// <summary>
        /// A payload that is not an IBleHearingSystem returns with nothing changed. Hs is assigned
        /// before selection starts, so the details show even if selection fails.
        /// </summary>
        public async void NavigatedTo(BaseNavigationArgs arg)
        {
            var hs = arg.Payload as IBleHearingSystem;
            if (hs == null)
            {
                return;
            }

            var discovery = BasicLocator.CurrentBasic.Resolve<IBleDiscovery>();
            Hs = hs;
            try
            {
                // The token source cancels after 30000 ms, that is 30 s; the catch below takes
                // that cancellation as well as any other failure.
                await discovery.SelectAsync(Hs, new CancellationTokenSource(30000).Token);
            }
            catch (System.Exception)
            {
                // Selection did not complete; the details already shown stay on screen.
            }
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }
    }
}
