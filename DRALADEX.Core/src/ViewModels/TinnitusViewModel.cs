/*
 * Mirrors the hearing system's tinnitus volume in one slider model. Update reads whether the
 * volume is decoupled and the value of each side that is present, and each slider command writes
 * its slider's value back. Reads and writes both fetch the current BLE hearing system's Tinnitus
 * feature again on every call, and both stop when none is available, with writes logging a
 * message. The slider model starts coupled, with its maximum taken from the home screen manager.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidConnection.Abstractions;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Managers;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// The home page's tinnitus tab: one coupled slider, or a left and a right slider when the hearing
    /// system reports the tinnitus volume as decoupled. Slider moves are written to the paired Bluetooth
    /// hearing system (<see cref="IBleHearingSystemProvider.BleHearingSystem"/>).
    /// </summary>
    public class TinnitusViewModel : TabContentViewModel
    {
        private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
        private ControlModel _controlModel;

        public TinnitusViewModel(IBleHearingSystemProvider bleHearingSystemProvider, HomeScreenManager homeScreenManager, ICommandFactoryService commandFactoryService)
        {
            _bleHearingSystemProvider = bleHearingSystemProvider;
            ControlModel = new ControlModel();
            // The commands ignore their parameter and send whatever value DecoupledSliderModel
            // holds when they run, each to its own receiver side.
            DecoupledSliderModel = new DecoupledValueModel
            {
                IsCoupledSlider = true,
                SliderMax = homeScreenManager.GetTinnitusSliderMaxValue(),
                OnLeftValueChangedCommand = commandFactoryService.Create(_ => WriteVolume(DecoupledSliderModel.LeftSliderValue, ReceiverSide.Left)),
                OnRightValueChangedCommand = commandFactoryService.Create(_ => WriteVolume(DecoupledSliderModel.RightSliderValue, ReceiverSide.Right)),
                OnCoupledValueChangedCommand = commandFactoryService.Create(_ => WriteVolume(DecoupledSliderModel.CoupledSliderValue, ReceiverSide.Both))
            };
        }

        public ControlModel ControlModel
        {
            get => _controlModel;
            set => SetValue(ref _controlModel, value);
        }

        public DecoupledValueModel DecoupledSliderModel { get; }

        /// <summary>
        /// Reads the coupling and both sides' volumes from the paired hearing system.
        /// </summary>
        public override void Update()
        {
            // The read is started without being awaited, so Update returns before the slider
            // values change.
            UpdateFromHearingSystemAsync().FireAndForgetSafeAsync();
        }

        /// <summary>
        /// Hearing system notifications are ignored; the tab refreshes only through Update.
        /// </summary>
        public override void NotificationReceived(object notification)
        {
        }

        private async Task UpdateFromHearingSystemAsync()
        {
            var hearingSystem = _bleHearingSystemProvider.BleHearingSystem;
            var tinnitus = hearingSystem?.Tinnitus();
            // With no hearing system or no tinnitus feature, the sliders keep their current
            // values.
            if (tinnitus == null)
            {
                return;
            }

            // Left is the master side when present, otherwise Right; for a right-only system the
            // decoupled flag is read from Right, and that flag decides the slider mode for both
            // sides.
            var masterSide = hearingSystem.HasSide(Side.Left) ? Side.Left : Side.Right;
            DecoupledSliderModel.IsCoupledSlider = !await tinnitus.IsDecoupledAsync(masterSide, CancellationToken.None);

            if (hearingSystem.HasSide(Side.Left))
            {
                // A missing SliderValue is shown as 0.
                DecoupledSliderModel.LeftSliderValue = (await tinnitus.GetAsync(Side.Left, CancellationToken.None)).SliderValue ?? 0;
            }

            if (hearingSystem.HasSide(Side.Right))
            {
                DecoupledSliderModel.RightSliderValue = (await tinnitus.GetAsync(Side.Right, CancellationToken.None)).SliderValue ?? 0;
            }

            // The coupled slider shows the master side's value: with left at 5 and right at 7, it
            // shows 5.
            DecoupledSliderModel.CoupledSliderValue = masterSide == Side.Left ? DecoupledSliderModel.LeftSliderValue : DecoupledSliderModel.RightSliderValue;
        }

        /// <summary>
        /// The hearing system is fetched again on every call, so each write goes to whichever
        /// system is current at that moment.
        /// </summary>
        private void WriteVolume(double sliderValue, ReceiverSide receiverSide)
        {
            var tinnitus = _bleHearingSystemProvider.BleHearingSystem?.Tinnitus();
            if (tinnitus == null)
            {
                Log.Message("[TinnitusViewModel] No hearing system selected, tinnitus volume not written.");
                return;
            }

            // Math.Round uses banker's rounding by default, so 2.5 becomes 2, 3.5 becomes 4 and
            // 3.6 becomes 4; the write is not awaited.
            tinnitus.WriteAsync((int)Math.Round(sliderValue), CancellationToken.None, receiverSide).FireAndForgetSafeAsync();
        }
    }
}
