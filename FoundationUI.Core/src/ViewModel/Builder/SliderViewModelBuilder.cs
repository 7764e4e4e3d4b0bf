/*
 * Collects slider settings through chained With calls and turns them into a SliderViewModel in
 * Build. Each With call stores one value and returns the same builder. Build can be called more
 * than once, and each call creates a new view model from the current fields. Values that are never
 * set keep the field defaults here, so a built slider is hidden unless WithVisibility(true) is
 * called.
 */
using System;
using FoundationUI.Core.ViewModel;
using Foundation.Core.Ui.MVVM;

namespace FoundationUI.Core.ViewModel.Builder
{
   public class SliderViewModelBuilder
   {
      /// <summary>
      /// Stored as an int, so any fractional part is dropped before Build. The view model later
      /// reads it rounded to the step size: 37 with step 10 gives 37 / 10 = 3.7, which rounds to 4
      /// and reads as 40.
      /// </summary>
      private int _value;
      /// <summary>
      /// Passed to the SliderViewModel constructor; if it is left null, the built slider gets no
      /// IncreaseCommand or DecreaseCommand.
      /// </summary>
      private ICommandFactoryService _commandFactoryService;
      private string _title;
      private string _decreaseImageSource;
      private string _increaseImageSource;
      private string _increaseExplanationText;
      private string _decreaseExplanationText;
      private int _minValue;
      private int _maxValue = 100;
      /// <summary>
      /// Receives the raw stored value, not the step-rounded one, and only when the rounded value
      /// actually changes.
      /// </summary>
      private Action<double> _onVolumeValueChanged;
      /// <summary>
      /// Unless WithStepSize, WithMinValue and WithMaxValue are called, these keep
      /// the view model defaults of 10, 0 and 100. A step size of 0 makes the slider's
      /// normalization yield NaN.
      /// </summary>
      private int _stepSize = 10;
      private bool _isVisible;
      private string _handleColor;
      private string _minimumBarColor;
      private string _maximumBarColor;
      private string _titleFontColor;
      private string _handleImageSource;

      public SliderViewModel Build()
      {
         // Value is raised to at least the minimum but is not lowered to the maximum. It is
         // assigned before OnValueChanged in the initializer, so the callback is still null at
         // that point and does not fire during Build.
         return new SliderViewModel(_commandFactoryService)
         {
            Value = Math.Max(_minValue, _value),
            OnValueChanged = _onVolumeValueChanged,
            StepSize = _stepSize,
            Title = _title,
            DecreaseImageSource = _decreaseImageSource,
            IncreaseImageSource = _increaseImageSource,
            IncreaseExplanationText = _increaseExplanationText,
            DecreaseExplanationText = _decreaseExplanationText,
            MinimumValue = _minValue,
            MaximumValue = _maxValue,
            IsVisible = _isVisible,
            HandleColor = _handleColor,
            MaximumBarColor = _maximumBarColor,
            MinimumBarColor = _minimumBarColor,
            TitleFontColor = _titleFontColor,
            HandleImageSource = _handleImageSource,
         };
      }

      
      public SliderViewModelBuilder WithValue(double value)
      {
         // The cast truncates toward zero, so 37.9 becomes 37 and -2.5 becomes -2.
         int newValue = (int)value;
         WithValue(newValue);
         return this;
      }

      public SliderViewModelBuilder WithValue(int value)
      {
         _value = value;
         return this;
      }

      public SliderViewModelBuilder WithCommandFactory(ICommandFactoryService commandFactoryService)
      {
         _commandFactoryService = commandFactoryService;
         return this;
      }

      public SliderViewModelBuilder WithTitle(string title)
      {
         _title = title;
         return this;
      }

      public SliderViewModelBuilder WithDecreaseImageSource(string decreaseImageSource)
      {
         _decreaseImageSource = decreaseImageSource;
         return this;
      }

      public SliderViewModelBuilder WithIncreaseImageSource(string increaseImageSource)
      {
         _increaseImageSource = increaseImageSource;
         return this;
      }

      public SliderViewModelBuilder WithIncreaseExplanationText(string increaseExplanationText)
      {
         _increaseExplanationText = increaseExplanationText;
         return this;
      }

      public SliderViewModelBuilder WithDecreaseExplanationText(string decreaseExplanationText)
      {
         _decreaseExplanationText = decreaseExplanationText;
         return this;
      }

      public SliderViewModelBuilder WithMinValue(int minValue)
      {
         _minValue = minValue;
         return this;
      }

      /// <summary>
      /// Build does not clamp the starting value to this maximum; only OnIncrease caps at it.
      /// </summary>
      public SliderViewModelBuilder WithMaxValue(int maxValue)
      {
         _maxValue = maxValue;
         return this;
      }

      public SliderViewModelBuilder WithOnValueChanged(Action<double> onVolumeValueChanged)
      {
         _onVolumeValueChanged = onVolumeValueChanged;
         return this;
      }

      /// <summary>
      /// Used both as the increment of the increase and decrease commands and as the unit that the
      /// read value is rounded to.
      /// </summary>
      public SliderViewModelBuilder WithStepSize(int stepSize)
      {
         _stepSize = stepSize;
         return this;
      }

      public SliderViewModelBuilder WithVisibility(bool isVisible)
      {
         _isVisible = isVisible;
         return this;
      }

      public SliderViewModelBuilder WithHandleColor(string handleColor)
      {
         _handleColor = handleColor;
         return this;
      }

      public SliderViewModelBuilder WithMinimumBarColor(string minimumBarColor)
      {
         _minimumBarColor = minimumBarColor;
         return this;
      }

      public SliderViewModelBuilder WithMaximumBarColor(string maximumBarColor)
      {
         _maximumBarColor = maximumBarColor;
         return this;
      }

      public SliderViewModelBuilder WithTitleFontColor(string titleFontColor)
      {
         _titleFontColor = titleFontColor;
         return this;
      }

      public SliderViewModelBuilder WithHandleImageSource(string handleImageSource)
      {
         _handleImageSource = handleImageSource;
         return this;
      }
   }
}
