/*
 * Bindable streaming state: a stopped flag, slider visibility, a volume slider value and its
 * maximum, and a connect-button visibility flag. Setting IsActiveStreamingStopped also sets
 * ShowStreamingSliders to the opposite value, so the sliders hide while streaming is stopped.
 */
using Foundation.Core.Ui.BaseTypes;

namespace DRALADEX.Core.Models
{
    public class StreamingData : BaseModel
    {
        #region Variables

        private bool _isActiveStreamingStopped;

        private bool _showStreamingSliders;

        private double _obleVolumeSliderValue;

        private double _obleVolumeSliderMax;

        private bool _isConnectTvBoxButtonVisible;

        #endregion

        #region Properties

        public bool IsActiveStreamingStopped
        {
            get => _isActiveStreamingStopped;
            // ShowStreamingSliders is reassigned on every set, even when the value is unchanged.
            // Example: setting this to true makes ShowStreamingSliders false. ShowStreamingSliders
            // can still be set directly afterwards, so the two may disagree until this is set
            // again.
            set
            {
                SetValue(ref _isActiveStreamingStopped, value, nameof(IsActiveStreamingStopped));
                ShowStreamingSliders = !value;
            }
        }

        public bool ShowStreamingSliders
        {
            get => _showStreamingSliders;
            set => SetValue(ref _showStreamingSliders, value, nameof(ShowStreamingSliders));
        }

        public double ObleVolumeSliderValue
        {
            get => _obleVolumeSliderValue;
            set => SetValue(ref _obleVolumeSliderValue, value, nameof(ObleVolumeSliderValue));
        }

        /// <summary>
        /// The slider value is not clamped to this maximum here.
        /// </summary>
        public double ObleVolumeSliderMax
        {
            get => _obleVolumeSliderMax;
            set => SetValue(ref _obleVolumeSliderMax, value, nameof(ObleVolumeSliderMax));
        }

        public bool IsConnectTvBoxButtonVisible
        {
            get => _isConnectTvBoxButtonVisible;
            set => SetValue(ref _isConnectTvBoxButtonVisible, value, nameof(IsConnectTvBoxButtonVisible));
        }

        #endregion
    }
}
