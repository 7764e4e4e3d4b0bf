/*
 * Runs a popup that pages through onboarding feature cards and then closes, reporting the finish
 * to the digital assistant facade. The constructor loads the button captions and builds two card
 * views, which are kept in an observable collection. CurrentSelection is the index of the shown
 * card. The Next and Previous commands move it, and both stay inside the collection's bounds. The
 * close command pops every popup through the navigation service on the UI thread. Unless
 * IsIntroPage is set, it then tells the facade that onboarding finished.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Input;
using Component.DigitalAssistant.Facade;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.OnBoarding;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.OnBoarding
{
    public class NewFeaturePopupViewModel : BaseViewModel
    {
        private readonly Foundation.Core.Ui.MVVM.ICommandFactoryService _commandFactoryService;
        private readonly Foundation.Core.Ui.MVVM.IUiThreadProvider _uiThreadProvider;
        private string _nextButtonText;
        private string _previousButtonText;
        private string _closeButtonText;
        private int _currentSelection;
        private bool _isIntroPage;
        /// <summary>
        /// Cards the popup shows, addressed by CurrentSelection. The constructor puts the DA view
        /// at index 0 and the RT view at index 1.
        /// </summary>
        private ObservableCollection<ContentView> _featureCardItemSource;
        private readonly IRgPopupNavigationService _onboardingPopupNavigationService;
        private DAOnBoardingViewModel _dAOnBoardingViewModel;
        private RTOnBoardingViewModel _rTOnBoardingViewModel;
        private readonly IDigitalAssistantFacade _digitalAssistantFacade;

        [SuppressMessage("ReSharper", "AccessToDisposedClosure")]
        public NewFeaturePopupViewModel(ICommandFactoryService commandFactoryService, IUiThreadProvider uiThreadProvider, IRgPopupNavigationService onboardingPopupNavigationService,
            IDigitalAssistantFacade digitalAssistantFacade)
        {
            // Captions are resolved once here from AppResources through the base class's
            // UpdateLocalizedText. Nothing in this class refreshes them later.
            NextButtonCommandText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_Next_CommandText);
            PreviousButtonCommandText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_Prev_CommandText);
            CloseButtonCommandText = UpdateLocalizedText(DRALADEX.Core.Resources.AppResources.OnboardingFeaturePopup_Close_CommandText);
            _uiThreadProvider = uiThreadProvider;
            _commandFactoryService = commandFactoryService;
            _digitalAssistantFacade = digitalAssistantFacade;
            _onboardingPopupNavigationService = onboardingPopupNavigationService;
            // The two card view models are created here, not injected, and exposed next to the
            // card views.
            RTOnBoardingViewModel = new RTOnBoardingViewModel();
            DAOnBoardingViewModel = new DAOnBoardingViewModel();

            // The card order sets what each index means, so reordering this list changes which
            // card Next and Previous reach.
            FeatureCardItemSource = new ObservableCollection<ContentView>
            {
                new Core.Views.OnBoarding.DAOnBoardingView(),
                new Core.Views.OnBoarding.RTOnBoardingView()
            };
            // The popup starts on the first card. IsIntroPage starts false, so closing reports
            // onboarding as finished unless a caller sets it first.
            CurrentSelection = 0;
            IsIntroPage = false;
        }

        /// <summary>
        /// This property is expression-bodied, so every read asks the factory for a new command
        /// that wraps GotoNextCard.
        /// </summary>
        public ICommand NextButtonCommand => _commandFactoryService.Create(() =>
        {
            GotoNextCard();
        });

        public ICommand PrevButtonCommand => _commandFactoryService.Create(() =>
        {
            GotoPrevCard();
        });

        /// <summary>
        /// Each read wraps ClosePopup in a new async command from the factory.
        /// </summary>
        public IAsyncCommand ClosePopupCommand => _commandFactoryService.CreateAsync(ClosePopup);

        public DAOnBoardingViewModel DAOnBoardingViewModel
        {
            get { return _dAOnBoardingViewModel; }
            set { SetValue(ref _dAOnBoardingViewModel, value); }
        }

        public RTOnBoardingViewModel RTOnBoardingViewModel
        {
            get { return _rTOnBoardingViewModel; }
            set { SetValue(ref _rTOnBoardingViewModel, value); }
        }

        public int CurrentSelection
        {
            get { return _currentSelection; }
            set { SetValue(ref _currentSelection, value); }
        }

        public string NextButtonCommandText
        {
            get { return _nextButtonText; }
            set { SetValue(ref _nextButtonText, value); }
        }

        public string PreviousButtonCommandText
        {
            get { return _previousButtonText; }
            set { SetValue(ref _previousButtonText, value); }
        }

        public string CloseButtonCommandText
        {
            get { return _closeButtonText; }
            set { SetValue(ref _closeButtonText, value); }
        }

        public bool IsIntroPage
        {
            get { return _isIntroPage; }
            set { SetValue(ref _isIntroPage, value); }
        }

        public ObservableCollection<ContentView> FeatureCardItemSource
        {
            get { return _featureCardItemSource; }
            set { SetValue(ref _featureCardItemSource, value); }
        }

        /// <summary>
        /// Steps back one card and stops at zero. With two cards, selection 1 goes to 0, and a
        /// second call leaves it at 0.
        /// </summary>
        public void GotoPrevCard()
        {
            if (CurrentSelection != 0)
            {
                CurrentSelection -= 1;
            }
        }

        /// <summary>
        /// Steps forward while a later card exists. With two cards, Count - 1 is 1, so 0 becomes 1
        /// and 1 stays 1. On an empty collection the limit is -1, so nothing changes.
        /// </summary>
        public void GotoNextCard()
        {
            if (CurrentSelection < FeatureCardItemSource.Count -1)
            {
                CurrentSelection += 1;
            }
        }

        public async Task ClosePopup()
        {
            // The pop of all popups is handed to the UI thread provider and not awaited by this
            // method, so the facade call below does not wait for it.
            _uiThreadProvider.ExecuteOnUiThread(async () =>
            {
                await _onboardingPopupNavigationService.PopAllAsync(false);
            });

            // The finish is reported only when the popup is not the intro page.
            if (!IsIntroPage)
            {
                await _digitalAssistantFacade.OnboardingFinished(true);
            }
        }
    }
}
