using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Models;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.PairingManager;
using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// The home page's tinnitus tab: one coupled slider, or a left and a right slider when the hearing
    /// system reports the tinnitus volume as decoupled. Slider moves are written to the hearing aids.
    /// </summary>
    public class TinnitusViewModel : TabContentViewModel
    {
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private ControlModel _controlModel;

        public TinnitusViewModel(ISelectedHearingSystemProvider selectedHearingSystemProvider, ICommandFactoryService commandFactoryService)
        {
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            ControlModel = new ControlModel();
            DecoupledSliderModel = new DecoupledValueModel
            {
                IsCoupledSlider = true,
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
        /// Reads the slider range, the coupling and both sides' volumes from the selected hearing system.
        /// </summary>
        public override void Update()
        {
            UpdateFromHearingSystemAsync().FireAndForgetSafeAsync();
        }

        public override void NotificationReceived(object notification)
        {
        }

        private async Task UpdateFromHearingSystemAsync()
        {
            var tinnitusManager = _selectedHearingSystemProvider.SelectedHearingSystem?.TinnitusManager;
            if (tinnitusManager == null)
            {
                return;
            }

            var masterSide = _selectedHearingSystemProvider.SelectedHearingSystem.Left != null ? Side.Left : Side.Right;
            DecoupledSliderModel.SliderMax = await tinnitusManager.GetMaximalPositionAsync(masterSide, CancellationToken.None);
            DecoupledSliderModel.IsCoupledSlider = !await tinnitusManager.IsTinnitusVolumeDecoupledAsync(masterSide, CancellationToken.None);

            if (_selectedHearingSystemProvider.SelectedHearingSystem.Left != null)
            {
                DecoupledSliderModel.LeftSliderValue = (await tinnitusManager.GetTinnitusVolumeAsync(Side.Left, CancellationToken.None)).Position;
            }

            if (_selectedHearingSystemProvider.SelectedHearingSystem.Right != null)
            {
                DecoupledSliderModel.RightSliderValue = (await tinnitusManager.GetTinnitusVolumeAsync(Side.Right, CancellationToken.None)).Position;
            }

            DecoupledSliderModel.CoupledSliderValue = masterSide == Side.Left ? DecoupledSliderModel.LeftSliderValue : DecoupledSliderModel.RightSliderValue;
        }

        private void WriteVolume(double sliderValue, ReceiverSide receiverSide)
        {
            var tinnitusManager = _selectedHearingSystemProvider.SelectedHearingSystem?.TinnitusManager;
            if (tinnitusManager == null)
            {
                Log.Message("[TinnitusViewModel] No hearing system selected, tinnitus volume not written.");
                return;
            }

            var volume = TinnitusVolume.FromSlider((byte)Math.Round(sliderValue));
            tinnitusManager.WriteTinnitusVolumeAsync(volume, CancellationToken.None, receiverSide).FireAndForgetSafeAsync();
        }
    }
}
