/*
 * Records how many programs the user reports and chooses the next setup page from that count. The
 * count goes to ProgramUtilities.TotalProgramsConfigured before navigation. A count of one, and
 * the don't-know answer, lead to the universal tinnitus configuration page; two to six lead to
 * TinnitusConfigurationViewModel. Two styles of command reach the same result: six fixed row
 * commands plus DontKnowCommand, and the parameterized RowTappedCommand and
 * UnknownProgramCountCommand, which share OnRowTapped.
 */
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Utilities;
using System.Windows.Input;

namespace DRALADEX.Core.ViewModels
{
    public class ProgramSelectorViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly ProgramUtilities _programUtilities;
        private readonly NavigationServiceManager _navigationServiceManager;

        public ProgramSelectorViewModel(ProgramUtilities programUtilities, ICommandFactoryService commandFactoryService, NavigationServiceManager navigationServiceManager)
        {
            _programUtilities = programUtilities;
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            InitializeCommands();
        }

        /// <summary>
        /// Each fixed row command stores a count equal to its row number, 1 to 6.
        /// </summary>
        public ICommand FirstRowCommand { get; private set; }
        public ICommand SecondRowCommand { get; private set; }
        public ICommand ThirdRowCommand { get; private set; }
        public ICommand FourthRowCommand { get; private set; }
        public ICommand FifthRowCommand { get; private set; }
        public ICommand SixthRowCommand { get; private set; }

        public ICommand DontKnowCommand { get; private set; }

        /// <summary>
        /// The MAUI page's row taps; the command parameter is the tapped row's program count.
        /// </summary>
        public ICommand RowTappedCommand { get; private set; }

        /// <summary>
        /// The MAUI page's "don't know" button; its parameter is 1, so it is handled as one program.
        /// </summary>
        public ICommand UnknownProgramCountCommand { get; private set; }
        public string HeaderText => UpdateLocalizedText(AppResources.ProgramSelector_HeaderText);

        private void InitializeCommands()
        {
            FirstRowCommand = _commandFactoryService.Create(OnFirstRowTapped);
            SecondRowCommand = _commandFactoryService.Create(OnSecondRowTapped);
            ThirdRowCommand = _commandFactoryService.Create(OnThirdRowTapped);
            FourthRowCommand = _commandFactoryService.Create(OnFourthRowTapped);
            FifthRowCommand = _commandFactoryService.Create(OnFifthRowTapped);
            SixthRowCommand = _commandFactoryService.Create(OnSixthRowTapped);
            DontKnowCommand = _commandFactoryService.Create(OnDontKnowButtonClicked);
            // Both parameterized commands share one handler, so the don't-know case depends on its
            // command parameter being 1.
            RowTappedCommand = _commandFactoryService.Create(OnRowTapped);
            UnknownProgramCountCommand = _commandFactoryService.Create(OnRowTapped);
        }

        /// <summary>
        /// Row one is handled like don't-know: a single program goes to the universal page, not the
        /// per-count page.
        /// </summary>
        private void OnFirstRowTapped()
        {
            _programUtilities.TotalProgramsConfigured = 1;
            NavigateToUniversalConfigPage();
        }

        private void OnSecondRowTapped()
        {
            _programUtilities.TotalProgramsConfigured = 2;
            NavigateToNextPage();
        }

        private void OnThirdRowTapped()
        {
            _programUtilities.TotalProgramsConfigured = 3;
            NavigateToNextPage();
        }

        private void OnFourthRowTapped()
        {
            _programUtilities.TotalProgramsConfigured = 4;
            NavigateToNextPage();
        }

        private void OnFifthRowTapped()
        {
            _programUtilities.TotalProgramsConfigured = 5;
            NavigateToNextPage();
        }

        private void OnSixthRowTapped()
        {
            _programUtilities.TotalProgramsConfigured = 6;
            NavigateToNextPage();
        }

        private void OnDontKnowButtonClicked()
        {
            _programUtilities.TotalProgramsConfigured = 1;
            NavigateToUniversalConfigPage();
        }

        /// <summary>
        /// Convert.ToInt32 accepts a numeric string such as "3", turns null into 0 and throws on a
        /// non-numeric string. Only exactly 1 goes to the universal page. For example, 4 stores 4
        /// and opens the tinnitus configuration page, and 0 takes that path too.
        /// </summary>
        private void OnRowTapped(object programCount)
        {
            _programUtilities.TotalProgramsConfigured = System.Convert.ToInt32(programCount);
            if (_programUtilities.TotalProgramsConfigured == 1)
            {
                NavigateToUniversalConfigPage();
            }
            else
            {
                NavigateToNextPage();
            }
        }

        /// <summary>
        /// Navigates with no arguments, so the chosen count reaches the next page only through
        /// ProgramUtilities.
        /// </summary>
        private void NavigateToNextPage()
        {
            var viewModel = BasicLocator.CurrentBasic.CreateInstance<TinnitusConfigurationViewModel>();
            _navigationServiceManager.NavigateTo(viewModel, null);
        }

        private void NavigateToUniversalConfigPage()
        {
            var viewModel = BasicLocator.CurrentBasic.CreateInstance<UniversalTinnitusConfigurationViewModel>();
            _navigationServiceManager.NavigateTo(viewModel, null);
        }
    }
}
