/*
 * Drives a system-volume warning widget: it mirrors the device volume on a slider, writes slider
 * moves back to the device, classifies the level as too low or sufficient against a threshold from
 * the sound play manager, and announces the result through the screen reader.
 * SetDeviceCurrentVolume seeds the slider from the device and writes it back. Changes to
 * SliderValue and SliderValueChangedCommand both lead into OnSliderVolumeValueChanged, which sets
 * the device volume, recomputes the percentage and flags, then announces. IsDragging, set by
 * DraggingStartedCommand, blocks the command path on every platform and the setter path on iOS.
 * Text set through the Set* methods is rebuilt into VolumeAnnouncementText by the class's own
 * PropertyChanged handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Component.Command;
using Component.Contracts;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using System.Threading.Tasks;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Localization;
using Microsoft.Maui.Accessibility;
using WSA.Foundation.Audio.Abstractions.Contracts;
using DRALADEX.Core.Services.Utilities;
using Command = Microsoft.Maui.Controls.Command;

namespace DRALADEX.Core.ViewModels.Widgets
{
    public class SystemVolumeNotificationViewModel : BaseViewModel
    {
        readonly IDeviceVolumeManager _deviceVolumeManager;
        private readonly ISoundPlayManager _soundPlayManager;
        private readonly INativeActivityIndicator _activityIndicator;
        private readonly ITaskService _taskService;
        private const int MidPointVolumeLevel = 50;
        private const int DelayMilliseconds = 500;
        private const int SliderAnnouncementDelay = 1200; // Slider iOS voice over issue delay time
        private const int VolumeConversionFactor = 100;
        /// <summary>
        /// Top of the percentage scale: slider values are mapped onto 0 to 100 relative to
        /// SliderMaximum.
        /// </summary>
        private const double MaxSliderScale = 100.0;

        private int _sliderValue;
        public int SliderValue
        {
            get => _sliderValue;
            set
            {
                // Side effects run only when the value actually changes, so assigning the same
                // value again neither touches the device nor announces. On iOS the device is
                // written only when no drag is in progress, on Android it is written on every
                // change, and other platforms are not written from here. The setter does not await
                // the returned task, so it returns before the announcement delay ends.
                if (SetProperty(ref _sliderValue, value))
                {
                    NotifyPropertyChange();
                    if ((DeviceInfo.Platform == DevicePlatform.iOS && !IsDragging) ||
                        DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        OnSliderVolumeValueChanged(value);
                    }
                }
            }
        }

        private double _sliderMinimum;
        public double SliderMinimum
        {
            get => _sliderMinimum;
            set => SetProperty(ref _sliderMinimum, value);
        }

        private string _volumeAnnouncementText;
        public string VolumeAnnouncementText
        {
            get => _volumeAnnouncementText;
            set => SetProperty(ref _volumeAnnouncementText, value);
        }

        public ICommand SetSystemVolumeTitleCommand { get; }

        private double _sliderMaximum;
        public double SliderMaximum
        {
            get => _sliderMaximum;
            set => SetProperty(ref _sliderMaximum, value);
        }

        bool _isVolumeTooLowVisible;
        public bool IsVolumeTooLowVisible
        {
            get => _isVolumeTooLowVisible;
            set => SetProperty(ref _isVolumeTooLowVisible, value);
        }

        bool _isVolumeSufficientVisible;
        public bool IsVolumeSufficientVisible
        {
            get => _isVolumeSufficientVisible;
            set => SetProperty(ref _isVolumeSufficientVisible, value);
        }

        string _systemVolumeTitle;
        public string SystemVolumeTitle
        {
            get => _systemVolumeTitle;
            set => SetProperty(ref _systemVolumeTitle, value);
        }

        string _systemVolumeMessage;
        public string SystemVolumeMessage
        {
            get => _systemVolumeMessage;
            set => SetProperty(ref _systemVolumeMessage, value);
        }

        string _systemMinimumVolumeMessage;
        public string SystemMinimumVolumeMessage
        {
            get => _systemMinimumVolumeMessage;
            set => SetProperty(ref _systemMinimumVolumeMessage, value);
        }
        bool _isDragging;
        public bool IsDragging
        {
            get => _isDragging;
            set => SetProperty(ref _isDragging, value);
        }

        public ICommand AcceptCommand { get; set; }
        public ICommand DraggingStartedCommand { get; }
        public ICommand SliderValueChangedCommand { get; set; }
        string _systemVolumeSubHeader;
        public string SystemVolumeSubHeader
        {
            get => _systemVolumeSubHeader;
            set => SetProperty(ref _systemVolumeSubHeader, value);
        }

        int _currentVolumePercentage;
        public int CurrentVolumePercentage
        {
            get => _currentVolumePercentage;
            set => SetProperty(ref _currentVolumePercentage, value);
        }
        
        private readonly ISemanticScreenReader _semanticScreenReader;
        private readonly ILocalizationService _localizationService;
        public SystemVolumeNotificationViewModel(IDeviceVolumeManager deviceVolumeManager, 
            ISoundPlayManager soundPlayManager,
            ITaskService taskService,
            INativeActivityIndicator activityIndicator,
            ISemanticScreenReader semanticScreenReader,
            ILocalizationService localizationService)
        {
            _deviceVolumeManager = deviceVolumeManager;
            _soundPlayManager = soundPlayManager;
            _taskService = taskService;
            _activityIndicator = activityIndicator;
            _semanticScreenReader = semanticScreenReader;
            _localizationService = localizationService;

            // Subscribes to its own change events so that changes to the listed text and flag
            // properties rebuild VolumeAnnouncementText.
            PropertyChanged += OnPropertyChanged;
            DraggingStartedCommand = new Command(() => IsDragging = true);
            // Values arriving while IsDragging is true are ignored on every platform.
            SliderValueChangedCommand = new AsyncCommand<int>(async (val) =>
            {
                if (!IsDragging)
                {
                    await OnSliderVolumeValueChanged(val);
                }
            });
            
            SetSystemVolumeTitleCommand = new Command<string>(SetSystemVolumeTitle);
            // CanExecute always returns true, and because the lambda is async, Execute returns
            // before the announcement finishes.
            AcceptCommand = new Command<object>(async (_) =>
            {
                await OnAcceptButtonClicked();
            }, (_) => true);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SystemVolumeTitle) ||
                e.PropertyName == nameof(SystemVolumeMessage) ||
                e.PropertyName == nameof(SystemMinimumVolumeMessage) ||
                e.PropertyName == nameof(SystemVolumeSubHeader) ||
                e.PropertyName == nameof(IsVolumeSufficientVisible) ||
                e.PropertyName == nameof(IsVolumeTooLowVisible))
            {
                UpdateVolumeAnnouncementText();
            }
        }

        /// <summary>
        /// The range is set before the value so that the setter and SetVolumeChangeValue scale
        /// against the new maximum. Assigning SliderValue here can itself write the device volume
        /// through the setter.
        /// </summary>
        public void SetVolumeLevel(float volumeLevel)
        {
            SliderMinimum = 0;
            SliderMaximum = Convert.ToDouble(_deviceVolumeManager.GetDeviceMaxVolume());
            SliderValue = Convert.ToInt32(volumeLevel);
            SetVolumeChangeValue(SliderValue);
        }

        public void SetVolumeChangeValue(int value)
        {
            int volumeTooLowThreshold = _soundPlayManager.GetVolumeTooLowThreshold();
            // Example: value 7 with SliderMaximum 15 gives round(46.67) = 47. Math.Round rounds
            // halves to even, so value 1 of 8 gives 12.5, which rounds to 12, not 13.
            var scaledVolume = (int)Math.Round(MaxSliderScale * value / SliderMaximum);
            CurrentVolumePercentage = scaledVolume;

            // Strictly below the threshold counts as too low, and a value equal to it is
            // sufficient. After this method exactly one of the two flags is true.
            if (scaledVolume < volumeTooLowThreshold)
            {
                IsVolumeTooLowVisible = true;
                IsVolumeSufficientVisible = false;
            }
            else
            {
                IsVolumeTooLowVisible = false;
                IsVolumeSufficientVisible = true;
            }
        }

        public async Task SetDeviceCurrentVolume()
        {
            // Seeds the slider from the device, then writes it back and announces. If the value
            // changed, the setter may already have written the device once, so the volume can be
            // set twice.
            SetVolumeLevel(Convert.ToSingle(_deviceVolumeManager.GetDeviceCurrentVolume()));
            await OnSliderVolumeValueChanged(SliderValue);
        }

        private async Task AnnounceSliderValue(int currentVolumePercentage)
        {
               await AnnounceSliderVolumeStatus(currentVolumePercentage);
        }

        public async Task OnSliderVolumeValueChanged(int value)
        {
            // On iOS the value is divided by 10 and truncated instead of being scaled by
            // SliderMaximum, so 47 becomes 4.
            if(DeviceInfo.Platform == DevicePlatform.iOS)
            {
                 _deviceVolumeManager.SetDeviceVolume((int)(value / 10.0f));
            }
            else
            {
                var deviceMaxVolume = Convert.ToDouble(_deviceVolumeManager.GetDeviceMaxVolume());
                // SetVolumeLevel sets SliderMaximum from the same device maximum, so this normally
                // passes the value through unchanged, for example 7 of 15 maps back to 7.
                var seekBarVolume = (Math.Round((value / SliderMaximum) * deviceMaxVolume));
                _deviceVolumeManager.SetDeviceVolume((int)seekBarVolume);
            }
            // Uses the stored SliderValue, not the value argument, so when the command passes a
            // value that differs from the stored one, the flags and the announcement follow the
            // stored value.
            SetVolumeChangeValue(SliderValue);
            await AnnounceSliderValue(CurrentVolumePercentage);
        }

        /// <summary>
        /// The sufficient flag is checked first. The unknown message is used only when neither flag
        /// is set, which is the case before SetVolumeChangeValue has ever run. The message is
        /// spoken after a 500 ms delay.
        /// </summary>
        public async Task OnAcceptButtonClicked()
        {
            _activityIndicator.DismissLoadingView();
            string announcement;
            if (IsVolumeSufficientVisible)
            {
                announcement = _localizationService.GetLocalizedString(DRALADEX.Core.Localization.LocalizationKeys.SystemVolumeSufficient);
            }
            else if (IsVolumeTooLowVisible)
            {
                announcement = _localizationService.GetLocalizedString(DRALADEX.Core.Localization.LocalizationKeys.SystemVolumeNotSufficient);
            }
            else
            {
                announcement = _localizationService.GetLocalizedString(DRALADEX.Core.Localization.LocalizationKeys.SystemVolumeUnKnown);
            }

            await _taskService.Delay(DelayMilliseconds);
            _semanticScreenReader.Announce(announcement);
        }

        /// <summary>
        /// Only the too-low flag is checked, so when neither flag is set the sufficient message is
        /// used. On iOS the percentage is prefixed with no space before the text, so 47 gives "47%"
        /// followed directly by the localized message.
        /// </summary>
        public async Task AnnounceSliderVolumeStatus(int percentage)
        {
            string announcement;
            if (IsVolumeTooLowVisible)
            {
                var volumeTooLow = _localizationService.GetLocalizedString(DRALADEX.Core.Localization.LocalizationKeys.AccessibilitySystemVolumeTooLow);
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    announcement = percentage + "%" + volumeTooLow;
                    Console.WriteLine("percentage value " + percentage);
                }
                else
                {
                    announcement = volumeTooLow;
                }
            }
            else
            {
                var volumeSufficient = _localizationService.GetLocalizedString(DRALADEX.Core.Localization.LocalizationKeys.AccessibilitySystemVolumeSufficient);
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    announcement = percentage + "%" + volumeSufficient;
                    Console.WriteLine("Sufficient percentage value " + percentage);
                }
                else
                {
                    announcement = volumeSufficient;
                }
            }
            // On iOS the announcement is explicitly posted to the main thread after its delay.
            // Other platforms wait 500 ms and announce on whichever thread resumes after the
            // await.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // Slider iOS voice over issue with 1.2sec delay
                await _taskService.Delay(SliderAnnouncementDelay);
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    _semanticScreenReader.Announce(announcement);
                });
            }
            else
            {
                await _taskService.Delay(DelayMilliseconds);
                _semanticScreenReader.Announce(announcement);
            }
        }

        /// <summary>
        /// Joins the four text properties into one spoken alert and appends the status text with no
        /// separator. Null properties render as empty text, which leaves bare ". " separators.
        /// Too-low is checked first, and nothing is appended when neither flag is set.
        /// </summary>
        private void UpdateVolumeAnnouncementText()
        {
            string announcement = $"Alert {SystemVolumeTitle}. {SystemVolumeMessage}. {SystemMinimumVolumeMessage}. {SystemVolumeSubHeader}";

            if (IsVolumeTooLowVisible)
            {
                announcement += _localizationService.GetLocalizedString(DRALADEX.Core.Localization.LocalizationKeys.AccessibilitySystemVolumeTooLow);
            }
            else if (IsVolumeSufficientVisible)
            {
                announcement += _localizationService.GetLocalizedString(DRALADEX.Core.Localization.LocalizationKeys.AccessibilitySystemVolumeSufficient);
            }

            VolumeAnnouncementText = announcement;
        }

        public void SetSystemVolumeTitle(string title)
        {
            SystemVolumeTitle = title;
        }

        public void SetSystemVolumeMessage(string message)
        {
            SystemVolumeMessage = message;
        }

        /// <summary>
        /// Appends the current too-low threshold as a percentage, so a threshold of 20 adds " 20%"
        /// after the base text.
        /// </summary>
        public void SetMinimumVolumeMessage(string baseMessage)
        {
            int soundPlayPercentage = _soundPlayManager.GetVolumeTooLowThreshold();
            SystemMinimumVolumeMessage = $"{baseMessage} {soundPlayPercentage}%";
        }

        public void SetVolumeHeader(string header)
        {
            SystemVolumeSubHeader = header;
        }
    }
}
