/*
 * Holds the state of a left and right slider pair for CROS/BiCros setup: their titles, one shared
 * maximum, current values, enabled flags, opacities, a support flag and two layout sizes. Every
 * setter passes the property's own name to BaseModel.SetValue. No logic here links one value to
 * another, so keeping each slider value within SliderMax, or matching a slider's opacity to its
 * enabled flag, is up to whoever sets them.
 */
namespace DRALADEX.Core.Models
{
    public class CrosBiCrosValueModel : BaseModel
    {
        /// <summary>
        /// Width and height are stored as strings rather than numbers, so consumers must parse them
        /// or bind them as text.
        /// </summary>
        string _biCrosSliderViewWidth;
        public string BiCrosSliderViewWidth
        {
            get { return _biCrosSliderViewWidth; }
            set { SetValue(ref _biCrosSliderViewWidth, value, nameof(BiCrosSliderViewWidth)); }
        }

        string _sliderLeftIndicatorViewHeight;
        public string SliderLeftIndicatorViewHeight
        {
            get { return _sliderLeftIndicatorViewHeight; }
            set { SetValue(ref _sliderLeftIndicatorViewHeight, value, nameof(SliderLeftIndicatorViewHeight)); }
        }

        string _leftSliderTitle;
        public string LeftSliderTitle
        {
            get { return _leftSliderTitle; }
            set { SetValue(ref _leftSliderTitle, value, nameof(LeftSliderTitle)); }
        }

        /// <summary>
        /// This one upper bound is shared by LeftSliderValue and RightSliderValue, but nothing here
        /// clamps either value to it.
        /// </summary>
        double _sliderMax;
        public double SliderMax
        {
            get { return _sliderMax; }
            set { SetValue(ref _sliderMax, value, nameof(SliderMax)); }
        }

        double _leftSliderValue;
        public double LeftSliderValue
        {
            get { return _leftSliderValue; }
            set { SetValue(ref _leftSliderValue, value, nameof(LeftSliderValue)); }
        }

        double _rightSliderValue;
        public double RightSliderValue
        {
            get { return _rightSliderValue; }
            set { SetValue(ref _rightSliderValue, value, nameof(RightSliderValue)); }
        }

        bool _isLeftSliderEnabled;
        public bool IsLeftSliderEnabled
        {
            get { return _isLeftSliderEnabled; }
            set { SetValue(ref _isLeftSliderEnabled, value, nameof(IsLeftSliderEnabled)); }
        }

        bool _isBiCrosSetupSupported;
        public bool IsBiCrosSetupSupported
        {
            get { return _isBiCrosSetupSupported; }
            set { SetValue(ref _isBiCrosSetupSupported, value, nameof(IsBiCrosSetupSupported)); }
        }

        string _rightSliderTitle;
        public string RightSliderTitle
        {
            get { return _rightSliderTitle; }
            set { SetValue(ref _rightSliderTitle, value, nameof(RightSliderTitle)); }
        }

        bool _isRightSliderEnabled;
        public bool IsRightSliderEnabled
        {
            get { return _isRightSliderEnabled; }
            set { SetValue(ref _isRightSliderEnabled, value, nameof(IsRightSliderEnabled)); }
        }

        /// <summary>
        /// This field is declared next to LeftSliderOpacity, but only RightSliderOpacity reads and
        /// writes it; each opacity property uses the field that has its own side's name.
        /// </summary>
        double _rightSliderOpacity;
        public double LeftSliderOpacity
        {
            get { return _leftSliderOpacity; }
            set { SetValue(ref _leftSliderOpacity, value, nameof(LeftSliderOpacity)); }
        }

        /// <summary>
        /// This field backs LeftSliderOpacity, even though it is declared above RightSliderOpacity.
        /// </summary>
        double _leftSliderOpacity;
        public double RightSliderOpacity
        {
            get { return _rightSliderOpacity; }
            set { SetValue(ref _rightSliderOpacity, value, nameof(RightSliderOpacity)); }
        }
    }
}
