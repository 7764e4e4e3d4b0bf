using System;
using Foundation.Core.Ui.MVVM;
using System.Windows.Input;

namespace FoundationUI.Core.ViewModel
{
   /// <summary>
   ///    A view model which can be used to display a graphical slider containing any numeric value.
   /// </summary>
   public class SliderViewModel : PropertyChangedHandlerBase
   {
      /// <summary>
      /// Defaults used until set: steps of 10 within 0..100.
      /// </summary>
      private static readonly double DefaultStepSize = 10;
      private static readonly double DefaultMinimum = 0;
      private static readonly double DefaultMaximum = 100;

      private readonly ICommandFactoryService _commandFactoryService;

      private double _value;
      private double _stepSize = DefaultStepSize;
      private ICommand _decreaseCommand;
      private ICommand _increaseCommand;
      private string _automationId;
      private double _minimumValue = DefaultMinimum;
      private double _maximumValue = DefaultMaximum;
      private string _decreaseImageSource;
      private string _increaseImageSource;
      private string _title;
      private string _decreaseExplanationText;
      private string _increaseExplanationText;
      private bool _isVisible;
      private string _titleFontColor;
      private string _handleColor;
      private string _minimumBarColor;
      private string _maximumBarColor;
      private string _handleImageSource;

      /// <summary>
      ///    An action which is triggered when the value changes.
      /// </summary>
      public Action<double> OnValueChanged { get; set; }

      /// <summary>
      ///    The current value.
      /// </summary>
      public double Value
      {
         // The stored value stays raw, and reading snaps it to the nearest multiple of StepSize.
         // With StepSize 10, 23 reads as 20. Math.Round rounds halves to even, so 25 reads as 20
         // and 35 as 40.
         get { return GetStepSizedNormalizedValue(_value); }
         set
         {
            // The raw old value is captured before SetValue overwrites the field.
            var oldValue = _value;
            SetValue(ref _value, value, nameof(Value));
            // The value is always stored and notified. The suppression flag and a missing callback
            // only skip OnValueChanged.
            if (OnValueChanged == null || DoNotCallOnValueChanged)
            {
               return;
            }

            // if the value is the same after normalization no event should be invoked
            if (Equals(GetStepSizedNormalizedValue(oldValue), GetStepSizedNormalizedValue(value)))
            {
               return;
            }

            // The callback gets the raw stored value, not the snapped one that Value returns.
            OnValueChanged(_value);
         }
      }

      /// <summary>
      ///    A command which can decrease the value.
      /// </summary>
      public ICommand DecreaseCommand
      {
         get { return _decreaseCommand; }
         set { SetValue(ref _decreaseCommand, value, nameof(DecreaseCommand)); }
      }

      /// <summary>
      ///    A command which can increase the value.
      /// </summary>
      public ICommand IncreaseCommand
      {
         get { return _increaseCommand; }
         set { SetValue(ref _increaseCommand, value, nameof(IncreaseCommand)); }
      }

      /// <summary>
      ///    The unique automation id of the slider which can be used as query parameter to the ui automation framework.
      /// </summary>
      public string AutomationId
      {
         get { return _automationId; }
         set { SetValue(ref _automationId, value, nameof(AutomationId)); }
      }

      /// <summary>
      ///    The step size with which the value increases or decreases.
      /// </summary>
      public double StepSize
      {
         get { return _stepSize; }
         set { SetValue(ref _stepSize, value, nameof(StepSize)); }
      }

      /// <summary>
      ///    The source of the decrease image.
      /// </summary>
      public string DecreaseImageSource
      {
         get { return _decreaseImageSource; }
         set { SetValue(ref _decreaseImageSource, value, nameof(DecreaseImageSource)); }
      }

      /// <summary>
      ///    The source of the increase image.
      /// </summary>
      public string IncreaseImageSource
      {
         get { return _increaseImageSource; }
         set { SetValue(ref _increaseImageSource, value, nameof(IncreaseImageSource)); }
      }

      /// <summary>
      ///    The title of the slider.
      /// </summary>
      public string Title
      {
         get { return _title; }
         set { SetValue(ref _title, value, nameof(Title)); }
      }

      /// <summary>
      ///    A explanation for what decreasing the value is representing.
      /// </summary>
      public string DecreaseExplanationText
      {
         get { return _decreaseExplanationText; }
         set { SetValue(ref _decreaseExplanationText, value, nameof(DecreaseExplanationText)); }
      }

      /// <summary>
      ///    A explanation for what increasing the value is representing.
      /// </summary>
      public string IncreaseExplanationText
      {
         get { return _increaseExplanationText; }
         set { SetValue(ref _increaseExplanationText, value, nameof(IncreaseExplanationText)); }
      }

      /// <summary>
      ///    The minimum value.
      /// </summary>
      public double MinimumValue
      {
         get { return _minimumValue; }
         set { SetValue(ref _minimumValue, value, nameof(MinimumValue)); }
      }

      /// <summary>
      ///    The maximum value.
      /// </summary>
      public double MaximumValue
      {
         get { return _maximumValue; }
         set { SetValue(ref _maximumValue, value, nameof(MaximumValue)); }
      }

      /// <summary>
      ///    Indicating whether the <see cref="OnValueChanged" /> action should be called or not.
      /// </summary>
      public bool DoNotCallOnValueChanged { get; set; }

      /// <summary>
      ///    Initializes a new instance of the <see cref="SliderViewModel" /> class.
      /// </summary>
      /// <param name="commandFactoryService">
      ///    A command factory service used to create the commands for the UI. This parameter is
      ///    used for decoupling commands from the view model.
      /// </param>
      public SliderViewModel(ICommandFactoryService commandFactoryService)
      {
         _commandFactoryService = commandFactoryService;
         InitDecreaseCommand();
         InitIncreaseCommand();
      }

      private void InitDecreaseCommand()
      {
         // Without a command factory the commands stay null. OnDecrease and OnIncrease can still
         // be called directly.
         if (_commandFactoryService == null)
         {
            return;
         }

         DecreaseCommand = _commandFactoryService.Create(() => { OnDecrease(); });
      }

      /// <summary>
      ///    Recalculates the position of the thumb to a position corresponding to the new value.
      /// </summary>
      public void OnDecrease()
      {
         // The step starts from the snapped value, and only the raw result is clamped. With
         // StepSize 10, Value 20 and MinimumValue 15, the result 10 is clamped to 15, which reads
         // back as 20.
         var newValue = Value - StepSize;
         if (newValue < MinimumValue)
         {
            newValue = MinimumValue;
         }

         Value = newValue;
      }

      /// <summary>
      ///    Recalculates the position of the thumb to a position corresponding to the new value.
      /// </summary>
      public void OnIncrease()
      {
         // Mirrors OnDecrease: it clamps to MaximumValue, and the getter still snaps the stored
         // result.
         var newValue = Value + StepSize;
         if (newValue > MaximumValue)
         {
            newValue = MaximumValue;
         }

         Value = newValue;
      }

      private void InitIncreaseCommand()
      {
         if (_commandFactoryService == null)
         {
            return;
         }

         IncreaseCommand = _commandFactoryService.Create(() => OnIncrease());
      }

      
      /// <summary>
      /// Controls the visibility of the Slider on the UI 
      /// </summary>
      public bool IsVisible
      {
         get { return _isVisible; }
         set { SetValue(ref _isVisible, value, nameof(IsVisible)); }
      }

      /// <summary>
      /// The title caption font color
      /// </summary>
      public string TitleFontColor
      {
         get { return _titleFontColor; }
         set { SetValue(ref _titleFontColor, value, nameof(TitleFontColor)); }
      }

      /// <summary>
      /// The handle color
      /// </summary>
      public string HandleColor
      {
        get { return _handleColor; }
        set { SetValue(ref _handleColor, value, nameof(HandleColor)); }
      }

      /// <summary>
      /// Color of the represented value bar.
      /// </summary>
      public string MinimumBarColor
      {
         get { return _minimumBarColor; }
         set { SetValue(ref _minimumBarColor, value, nameof(MinimumBarColor)); }
      }

      /// <summary>
      /// Color of the non-represented value bar.
      /// </summary>
      public string MaximumBarColor
      {
         get { return _maximumBarColor; }
         set { SetValue(ref _maximumBarColor, value, nameof(MaximumBarColor)); }
      }

      /// <summary>
      /// The source of the handle image.
      /// </summary>
      public string HandleImageSource
      {
         get { return _handleImageSource; }
         set { SetValue(ref _handleImageSource, value, nameof(HandleImageSource)); }
      }

      /// <summary>
      /// StepSize is expected to be non-zero. With 0 the quotient is infinite or NaN, and the
      /// result is NaN.
      /// </summary>
      private double GetStepSizedNormalizedValue(double value)
      {
         var doubleNumber = value / StepSize;
         // Default rounding sends midpoints to the even integer: 2.5 becomes 2 and 3.5 becomes 4.
         var doubleNormalizedNumber = Math.Round(doubleNumber);
         return StepSize * doubleNormalizedNumber;
      }
   }
}
