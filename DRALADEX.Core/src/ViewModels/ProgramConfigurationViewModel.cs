/*
 * Drives the program selection step. The list is built from the programs that ProgramUtilities
 * reports as selected, and each starts with an unselected checkbox. A tap toggles a row's images
 * and colors and adds or removes its position in ProgramUtilities.TinnitusProgramIndex. That index
 * list is reset to empty at construction so it matches the all-unselected rows. Confirm saves
 * through ProgramUtilities, marks program setup and acoustic pairing as done, raises the
 * accessibility event and then navigates to the connection success screen.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Views.Utilities;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.ViewModels.PairingSetup;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// Program Configuration view model.
    /// </summary>
    public class ProgramConfigurationViewModel : BaseViewModel
    {
        private readonly IColors _colors;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly ProgramUtilities _programUtilities;

        /// <summary>
        /// Row order is the order returned by GetSelectedProgramList. TinnitusProgramIndex stores
        /// positions in this collection, so reordering or removing rows would change which programs
        /// those indices point to.
        /// </summary>
        private ObservableCollection<ProgramListModel> _programList;

        public ProgramConfigurationViewModel(ProgramUtilities programUtilities, 
                                             IFoundationConfigurationManager foundationConfigurationManager, 
                                             ICommandFactoryService commandFactoryService,
                                             NavigationServiceManager navigationServiceManager, 
                                             IColors colors)
        {
            _programUtilities = programUtilities;
            _foundationConfigurationManager = foundationConfigurationManager;
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            _colors = colors;
            InitializeCommands();
            InitializeProgramList();

            // Runs after InitializeProgramList and replaces any index list left in the shared
            // ProgramUtilities, because every row has just been drawn unselected. Old indices
            // would mark programs as chosen that show as unselected.
            _programUtilities.TinnitusProgramIndex = new System.Collections.Generic.List<int>();
        }

        public ObservableCollection<ProgramListModel> ProgramList
        {
            get
            {
                return _programList;
            }

            set
            {
                SetValue(ref _programList, value);
            }
        }

        /// <summary>
        /// Raised once the selected programs are saved, so the page takes the program cells out of
        /// the accessibility tree before navigating on.
        /// </summary>
        public event System.EventHandler RemoveTinnitusProgramsFromAccessibilityTreeRequested;

        public ICommand ConfirmCommand { get; private set; }

        public ICommand ItemTappedCommand { get; private set; }

        public string HeaderText
        {
            get { return UpdateLocalizedText(AppResources.ProgramConfiguration_Header); }
        }

        private void InitializeProgramList()
        {
            ProgramList = new ObservableCollection<ProgramListModel>();
            foreach (var program in _programUtilities.GetSelectedProgramList())
            {
                // every program starts unselected: the tap handler flips these between the two states
                program.SelectionImage = "Checkbox_unselected.png";
                program.ProgramImage = program.PassiveProgramImage = program.ActiveProgramImage = program.Icon;
                ProgramList.Add(program);
            }
        }

        private void InitializeCommands()
        {
            ConfirmCommand = _commandFactoryService.Create(OnConfirmButtonClicked);
            ItemTappedCommand = _commandFactoryService.Create(OnItemTappedCommandHandler);
        }

        private void OnConfirmButtonClicked()
        {
            // The two flags below are set only after SaveProgramsToDatabase returns without
            // throwing.
            _programUtilities.SaveProgramsToDatabase();
            _foundationConfigurationManager.IsProgramSetUpDone = true;
            _foundationConfigurationManager.IsAcousticPairingDone = true;
            RemoveTinnitusProgramsFromAccessibilityTreeRequested?.Invoke(this, System.EventArgs.Empty);
            // The next view model is resolved through the locator after the event has been raised,
            // and navigation comes last.
            var connectionSuccessViewModel = BasicLocator.CurrentBasic.CreateInstance<ConnectionSuccessViewModel>();

            _navigationServiceManager.NavigateTo(connectionSuccessViewModel);
        }

        /// <summary>
        /// The item must be one of the ProgramListModel instances in ProgramList. IndexOf then
        /// gives its position, and all five properties below are flipped for that one row.
        /// </summary>
        private void OnItemTappedCommandHandler(object item)
        {
            var selectedIndex = ProgramList.IndexOf(item as ProgramListModel);
            ProgramList[selectedIndex].SelectionImage =
                    ProgramList[selectedIndex].SelectionImage.Equals("Checkbox_unselected.png")
                        ? "Checkbox_selected.png"
                        : "Checkbox_unselected.png";
            // The tint alternates between ControlEventsColor and PrimaryAppColor. Any other
            // starting tint becomes ControlEventsColor on the first tap.
            ProgramList[selectedIndex].SelectionImageTintColor =
                    ProgramList[selectedIndex].SelectionImageTintColor == _colors.ControlEventsColor
                        ? _colors.PrimaryAppColor
                        : _colors.ControlEventsColor;
            ProgramList[selectedIndex].ProgramImage =
                    ProgramList[selectedIndex].ProgramImage.Equals(ProgramList[selectedIndex].PassiveProgramImage)
                        ? ProgramList[selectedIndex].ActiveProgramImage
                        : ProgramList[selectedIndex].PassiveProgramImage;
            ProgramList[selectedIndex].ProgramImageTintColor =
                    ProgramList[selectedIndex].ProgramImageTintColor == _colors.ControlEventsColor
                        ? _colors.PrimaryAppColor
                        : _colors.ControlEventsColor;
            ProgramList[selectedIndex].ProgramNameColor = 
                    ProgramList[selectedIndex].ProgramImage.Equals(ProgramList[selectedIndex].PassiveProgramImage) 
                        ? _colors.PrimaryContentColor 
                        : _colors.PrimaryAppColor;

            // Keeps the index list in step with the checkbox. For example, tapping row 2 twice
            // adds 2 and then removes it, leaving the list as it was.
            if (_programUtilities.TinnitusProgramIndex.Contains(selectedIndex))
            {
                _programUtilities.TinnitusProgramIndex.Remove(selectedIndex);
            }
            else
            {
                _programUtilities.TinnitusProgramIndex.Add(selectedIndex);
            }
        }
    }
}
