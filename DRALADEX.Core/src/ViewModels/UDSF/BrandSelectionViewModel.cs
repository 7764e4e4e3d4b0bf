/*
 * Lets the user pick one of two brands with the Vibe and Run commands, then confirm with
 * BrandSelectedCommand. Each pick stores the brand in a field and raises change notifications for
 * the selection-state properties. Confirming passes the stored brand to
 * IBrandSelectionService.SetBrand and then pushes a DummyPairingViewModel. SelfFineTuningViewModel
 * later reads the brand from that service in its constructor.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Services.UDSF;

namespace DRALADEX.Core.ViewModels.UDSF
{
    public class BrandSelectionViewModel : PropertyChangedHandlerBase
    {
        private readonly IBrandSelectionService _brandSelectionService;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private ICommand _rightButtonCommand;
        private string _rightButtonText;
        /// <summary>
        /// Holds the last pick. Before either button is used it has EnumBrand's default value,
        /// which BrandSelectedCommand would pass on unchanged.
        /// </summary>
        private EnumBrand _selectedBrand;
        private string _title;
        private bool _toolbarVisible;
        
        public BrandSelectionViewModel(INavigationService<PropertyChangedHandlerBase> navigationService,
            IBrandSelectionService brandSelectionService,
            ICommandFactoryService commandFactoryService)
        {
            _navigationService = navigationService;
            _brandSelectionService = brandSelectionService;
            _commandFactoryService = commandFactoryService;
            // The toolbar starts hidden; nothing in this class sets it to true.
            ToolbarVisible = false;

            InitStrings();
            InitCommands();
        }

        public string RunImage { get; set; }

        public string VibeImage { get; set; }

        public string VibeText { get; set; }

        public string RunText { get; set; }

        public string SelectBrandText { get; set; }

        public string BrandSelectedText { get; set; }
        
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                SetValue(ref _title, value);
            }
        }

        public string RightButtonText
        {
            get
            {
                return _rightButtonText;
            }
            set
            {
                SetValue(ref _rightButtonText, value);
            }
        }

        public ICommand RightButtonCommand
        {
            get
            {
                return _rightButtonCommand;
            }
            set
            {
                SetValue(ref _rightButtonCommand, value);
            }
        }

        public bool ToolbarVisible
        {
            get
            {
                return _toolbarVisible;
            }
            set
            {
                SetValue(ref _toolbarVisible, value);
            }
        }

        public ICommand VibeCommand { get; set; }
        public ICommand RunCommand { get; set; }
        public ICommand BrandSelectedCommand { get; set; }

        private void InitCommands()
        {
            InitVibeCommand();
            InitRunCommand();
            InitBrandSelectedCommand();
        }

        private void InitRunCommand()
        {
            RunCommand = _commandFactoryService.Create(() =>
                                                       {
                                                           // The Run button maps to Brivivia and the Vibe
                                                           // button to Siemens; the display texts in
                                                           // InitStrings follow the same pairing.
                                                           _selectedBrand = EnumBrand.Brivivia;
                                                           // Both pick commands raise the same notifications,
                                                           // so the view re-reads every selection state after
                                                           // either pick.
                                                           NotifyBrandChanged();
                                                       });
        }

        private void InitVibeCommand()
        {
            VibeCommand = _commandFactoryService.Create(() =>
                                                        {
                                                            _selectedBrand = EnumBrand.Siemens;
                                                            NotifyBrandChanged();
                                                        });
        }

        private void NotifyBrandChanged()
        {
            // Property names are passed as strings, so they must match the names the view binds to
            // exactly; a misspelled name raises a change that no binding picks up.
            NotifyPropertyChange("IsBrandSelected");
            NotifyPropertyChange("IsRunSelected");
            NotifyPropertyChange("IsVibeSelected");
        }

        private void InitBrandSelectedCommand()
        {
            // Reads _selectedBrand when executed, not when created, so it passes on whichever pick
            // was made last.
            BrandSelectedCommand = _commandFactoryService.Create(() =>
                                                                 {
                                                                     InitFakeHearingDeviceAndNavigateToSelfFineTuningPage(
                                                                         _selectedBrand);
                                                                 });
        }

        private void InitFakeHearingDeviceAndNavigateToSelfFineTuningPage(EnumBrand brand)
        {
            // The brand is stored in the service before navigating, so the screens that follow can
            // read it.
            _brandSelectionService.SetBrand(brand);
            NavigateToPairing();
        }

        private void NavigateToPairing()
        {
            #region DummyPairing

            // Created through the static Locator.Current rather than an injected ILocator as in
            // ImproveHearingExperienceViewModel.
            var dummyPairingViewModel = Locator.Current.CreateInstance<DummyPairingViewModel>();

            var leftButtonCommand =
                _commandFactoryService.Create(() => { _navigationService.BackModal(); });

            var rightButtonCommand =
                _commandFactoryService.Create(() => { NavigateToSelfFineTuningPage(); });

            // Pushed with the non-modal Navigate, the same call SelfFineTuningViewModel uses.
            _navigationService.Navigate(dummyPairingViewModel);

            #endregion DummyPairing
        }

        private void NavigateToSelfFineTuningPage()
        {
        }

        private void InitStrings()
        {
            // Vibe and Run texts and images pair with VibeCommand and RunCommand; Title and
            // RightButtonText are not set here and stay null.
            VibeText = "Siemens Vibe";
            RunText = "Brivivia Run";
            SelectBrandText = "Please select your Brand";
            VibeImage = "UDSF_Brand_Vibe.png";
            RunImage = "UDSF_Brand_Run.png";
            BrandSelectedText = "Next";
        }
    }
}
