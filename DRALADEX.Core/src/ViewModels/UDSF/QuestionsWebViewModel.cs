/*
 * Runs a web questionnaire and turns its result into equalizer changes. ChangedCommand expects the
 * WebNavigatedEventArgs of a finished web navigation and reads the URL's query parameters. An f1
 * key means the questionnaire finished: f1 to f4 are scaled and added to the equalizer service as
 * relative values, then ApplyingSettingsViewModel opens modally with the start URL as payload. The
 * values AbortAction and BackToNativeApplication cancel instead. The start URL comes back through
 * NavigatedTo when the applying page's left button returns here.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.Ui.Navigation.Builder;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.UDSF;
using Xamarin.Forms;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;
using ICommand = System.Windows.Input.ICommand;
using Command = Xamarin.Forms.Command;

namespace DRALADEX.Core.ViewModels.UDSF
{
    public class QuestionsWebViewModel : PropertyChangedHandlerBase, INavigateable
    {
        public string QuestionStartUrl
        {
            get { return _questionStartUrl; }
            set { SetValue(ref _questionStartUrl, value); }
        }

        public bool IsOnline
        {
            get
            {
                return _isOnline;
            }

            set
            {
                SetValue(ref _isOnline, value);
            }
        }

        public bool IsOffline
        {
            get
            {
                return _isOffline;
            }

            set
            {
                SetValue(ref _isOffline, value);
            }
        }

        public string GoBackText { get; set; }

        public string OfflineText { get; set; }

        public string SkipText { get; set; }

        public ICommand ChangedCommand { get; set; }

        public ICommand SkipCommand { get; set; }

        public ICommand GoBackCommand { get; set; }

        private const string LogTag = "Questionaire";

        private string _questionStartUrl;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly IFourBandEqualizerService _fourBandEqualizerService;
        private bool _isOffline;
        /// <summary>
        /// Starts true and nothing in this class changes it, so IsOffline is false after
        /// construction.
        /// </summary>
        private bool _isOnline = true;
        private ILocator _locator;

        public QuestionsWebViewModel(INavigationService<PropertyChangedHandlerBase> navigationService,
            IFourBandEqualizerService fourBandEqualizerService,
            ILocator locator)
        {
            // InitStrings and InitCommands run before the injected fields are assigned. This works
            // because the command lambdas read those fields only when executed, after the
            // constructor has finished.
            InitStrings();
            InitCommands();

            _navigationService = navigationService;
            _fourBandEqualizerService = fourBandEqualizerService;
            _locator = locator;

            RegisterConnectionChanges();
        }

        private void RegisterConnectionChanges()
        {
            IsOffline = !IsOnline;
        }

        private void ConnectivityChanged(object sender)
        {
            IsOffline = !IsOnline;
        }

        private void InitCommands()
        {
            InitChangeCommand();
            InitSkipCommand();
            InitGoBackCommand();
        }

        private void InitChangeCommand()
        {
            // A Xamarin.Forms Command that takes a parameter, unlike the factory-made commands in
            // the other UDSF view models, because it needs the event args the view passes in.
            ChangedCommand = new Command(e =>
            {
                var urlParameters = new Uri((e as WebNavigatedEventArgs).Url).GetParameters();

                if (urlParameters == null)
                {
                    return;
                }

                // Checked first: f1 is matched as a key and the cancel markers as values of any
                // parameter, so a URL carrying both takes this branch. A URL with parameters but
                // none of these leaves the page where it is.
                if (urlParameters.Keys.Contains("f1"))
                {
                    var parameters =
                        ExtractParameters(urlParameters);

                    // Passed as relative values, already multiplied by 3 in ExtractParameters.
                    _fourBandEqualizerService.AddRelativeFourBand(parameters);
                    Log.Message(
                        LogTag + string.Format(
                            "Questionaire completed. Received relative Four Band Equalizer\n{0}\n{1}\n{2}\n{3}",
                            "Band1: " + parameters[EnumFourBandEqualizer.Band1],
                            "Band2: " + parameters[EnumFourBandEqualizer.Band2],
                            "Band3: " + parameters[EnumFourBandEqualizer.Band3],
                            "Band4: " + parameters[EnumFourBandEqualizer.Band4]),
                        LogChannels.User);

                    // Opens the applying page, whose constructor sends the updated equalizer from
                    // the service to the device.
                    NavigateToApplyingSettingsScreen();
                }
                else if (urlParameters.Values.Contains("AbortAction"))
                {
                    Log.Message(LogTag + $"Questionaire canceled via cancel button", LogChannels.User);
                    NavigateBackToMainMenu();
                }
                else if (urlParameters.Values.Contains("BackToNativeApplication"))
                {
                    Log.Message(LogTag + $"Questionaire canceled via back button", LogChannels.User);
                    NavigateBack();
                }
            });
        }

        private void InitSkipCommand()
        {
            // Opens the same applying page without changing the equalizer, so the current values
            // are sent again.
            SkipCommand = new Command(() =>
            {
                NavigateToApplyingSettingsScreen();
            });
        }

        private void InitGoBackCommand()
        {
            GoBackCommand = new Command(() =>
            {
                Log.Message(LogTag + $"Questionaire canceled via to go back offline Button", LogChannels.User);
                NavigateBack();
            });
        }

        private void NavigateBack()
        {
            _navigationService.BackModal();
        }

        private void NavigateToApplyingSettingsScreen()
        {
            var navigationArgs =
                new BaseNavigationArgsBuilder().WithPayload(QuestionStartUrl).BuildBase();
            // The start URL is the payload so that ApplyingSettingsViewModel can hand it back when
            // its left button returns here.
            _navigationService.NavigateModal(_locator.CreateInstance<ApplyingSettingsViewModel>(), navigationArgs);
        }

        private void NavigateBackToMainMenu()
        {
        }

        private IDictionary<EnumFourBandEqualizer, int> ExtractParameters(Dictionary<string, string> urlParameters)
        {
            // Each band is its parameter times 3: f1=2 gives 6, f3=-1 gives -3, and a missing or
            // non-numeric parameter gives 0.
            var band1 = GetParameterAsInt("f1", urlParameters) * 3;
            var band2 = GetParameterAsInt("f2", urlParameters) * 3;
            var band3 = GetParameterAsInt("f3", urlParameters) * 3;
            var band4 = GetParameterAsInt("f4", urlParameters) * 3;

            return new Dictionary<EnumFourBandEqualizer, int>()
                   {
                       {EnumFourBandEqualizer.Band1, band1},
                       {EnumFourBandEqualizer.Band2, band2},
                       {EnumFourBandEqualizer.Band3, band3},
                       {EnumFourBandEqualizer.Band4, band4}
                   };
        }

        private int GetParameterAsInt(string name, Dictionary<string, string> urlParameters)
        {
            var stringParameter = string.Empty;
            // For a missing key, TryGetValue sets stringParameter to null. int.TryParse then fails
            // and leaves result at 0, as it does for text that is not a whole number or is outside
            // the int range.
            urlParameters.TryGetValue(name, out stringParameter);
            int result;
            int.TryParse(stringParameter, out result);
            return result;
        }

        private void InitStrings()
        {
            // Default start address, replaced by any non-null payload in NavigatedTo.
            QuestionStartUrl = "https://selffinetuning.cloudapi-staging.example/";
            SkipText = "Skip Questionaire";
            GoBackText = "Back";
            OfflineText = "You are currently Offline!";
        }

        #region INavigateable

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            if (arg?.Payload == null)
            {
                return;
            }

            // Any payload type is accepted; its ToString result becomes the start URL.
            var url = arg.Payload.ToString();
            QuestionStartUrl = url;
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
            //NOP
        }

        #endregion
    }
}
