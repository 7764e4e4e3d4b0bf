/*
 * Bindable state for a slider view that can show separate left and right sliders or one coupled
 * slider. It holds the three slider values, Minimum, Maximum and SliderMax, visibility and enabled
 * flags, and one command for each slider. No property reacts to another, so nothing here clamps a
 * value to Minimum or Maximum or copies the coupled value into the left and right values.
 */
using System.Windows.Input;
using Foundation.Core.Ui.BaseTypes;

namespace DRALADEX.Core.Models
{
    public class DecoupledValueModel : BaseModel
    {
        private double _maximum;
        private double _minimum;

        private ICommand _onLeftValueChangedCommand;
        private ICommand _onRightValueChangedCommand;
        private ICommand _onCoupledValueChangedCommand;

        private double _leftSliderValue;
        private double _rightSliderValue;
        private double _coupledSliderValue;
        /// <summary>
        /// SliderMax is separate from Maximum; neither setter updates the other.
        /// </summary>
        private double _sliderMax;
        private bool _isCoupledSlider;

        private bool _isSliderViewVisible;
        private bool _isSliderViewEnabled;
        #region Properties

        public double Maximum
        {
            get => _maximum;
            set => SetValue(ref _maximum, value, nameof(Maximum));
        }

        public double Minimum
        {
            get => _minimum;
            set => SetValue(ref _minimum, value, nameof(Minimum));
        }

        public ICommand OnLeftValueChangedCommand
        {
            get => _onLeftValueChangedCommand;
            set => SetValue(ref _onLeftValueChangedCommand, value, nameof(OnLeftValueChangedCommand));
        }

        /// <summary>
        /// Unlike the other properties, this setter and the OnCoupledValueChangedCommand setter
        /// store the value directly and call NotifyPropertyChange on every assignment instead of
        /// going through SetValue.
        /// </summary>
        public ICommand OnRightValueChangedCommand
        {
            get => _onRightValueChangedCommand;
            set
            {
                _onRightValueChangedCommand = value;
                NotifyPropertyChange(nameof(OnRightValueChangedCommand));
            }
        }

        public ICommand OnCoupledValueChangedCommand
        {
            get => _onCoupledValueChangedCommand;
            set
            {
                _onCoupledValueChangedCommand = value;
                NotifyPropertyChange(nameof(OnCoupledValueChangedCommand));
            }
        }

        public double LeftSliderValue
        {
            get => _leftSliderValue;
            set => SetValue(ref _leftSliderValue, value, nameof(LeftSliderValue));
        }

        public double RightSliderValue
        {
            get => _rightSliderValue;
            set => SetValue(ref _rightSliderValue, value, nameof(RightSliderValue));
        }

        public double CoupledSliderValue
        {
            get => _coupledSliderValue;
            set => SetValue(ref _coupledSliderValue, value, nameof(CoupledSliderValue));
        }

        public double SliderMax
        {
            get => _sliderMax;
            set => SetValue(ref _sliderMax, value, nameof(SliderMax));
        }

        /// <summary>
        /// Flag choosing the coupled slider over the separate pair; setting it changes no slider
        /// value.
        /// </summary>
        public bool IsCoupledSlider
        {
            get => _isCoupledSlider;
            set => SetValue(ref _isCoupledSlider, value, nameof(IsCoupledSlider));
        }

        public bool IsSliderViewVisible
        {
            get => _isSliderViewVisible;
            set => SetValue(ref _isSliderViewVisible, value, nameof(IsSliderViewVisible));
        }

        public bool IsSliderViewEnabled
        {
            get => _isSliderViewEnabled;
            set => SetValue(ref _isSliderViewEnabled, value, nameof(IsSliderViewEnabled));
        }

        #endregion
    }
}
