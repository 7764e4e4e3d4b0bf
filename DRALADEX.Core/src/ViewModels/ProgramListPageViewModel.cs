using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Ui.Navigation.Builder;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// Lists the configured programs opened from the home screen's program bar; picking one
    /// switches both hearing aids to it and closes the list.
    /// </summary>
    public class ProgramListPageViewModel : BaseViewModel
    {
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private ProgramListModel _selectedProgram;

        public ProgramListPageViewModel(ProgramUtilities programUtilities, NavigationServiceManager navigationServiceManager, ISelectedHearingSystemProvider selectedHearingSystemProvider)
        {
            _navigationServiceManager = navigationServiceManager;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            Title = UpdateLocalizedText(AppResources.ProgramSelector_HeaderText);
            ProgramList = programUtilities.BuildConfiguredProgramListCache();
        }

        public string Title { get; }

        public IList<ProgramListModel> ProgramList { get; }

        public ProgramListModel SelectedProgram
        {
            get => _selectedProgram;
            set
            {
                if (!SetValue(ref _selectedProgram, value) || value == null)
                {
                    return;
                }

                // the command carries the hearing aids where they are known (the acoustic ones need them for their tones)
                var hearingSystem = _selectedHearingSystemProvider.SystemBasic;
                SendCommands(hearingSystem == null
                    ? new ProgramHiCommand(EnumEarSide.Both, (byte)value.ProgramId, SoundIndicator.On)
                    : new ProgramHiCommand(hearingSystem.Left, hearingSystem.Right, (byte)value.ProgramId, SoundIndicator.On));
                // The home screen takes the chosen program id from the payload it is navigated back to with.
                _navigationServiceManager.PopAsync(new BaseNavigationArgsBuilder().WithPayload(value.ProgramId).BuildBase());
            }
        }
    }
}
