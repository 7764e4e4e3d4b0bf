/*
 * Shows two localized instruction texts and offers an async command that reads migration data from
 * a shared file and passes it to the migration service. Both texts are set once in the constructor
 * through the text service. Any exception from reading the file or handling the data is caught and
 * logged. The failure screen is then shown with the exception message, using a page handler that
 * is resolved from the service locator at that moment rather than injected.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.EndOfLife;
using DRALADEX.Core.Services.Localization;

namespace DRALADEX.Core.ViewModels.EndOfLife
{
    public class DataMigrationInstructionPageViewModel : BaseViewModel
    {
        private readonly ITextService _textService;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IAppMigrationService _appMigrationService;
        private readonly IEolFileServiceAboveAndroid10 _eolFileServiceAboveAndroid10;
        private string _instructionText1;
        private string _instructionText2;

        public IAsyncCommand ReadMigrationDataCommandAsync { get; private set; }

        public string InstructionText1
        {
            get => _instructionText1;
            set => SetValue(ref _instructionText1, value);
        }

        public string InstructionText2
        {
            get => _instructionText2;
            set => SetValue(ref _instructionText2, value);
        }

        public DataMigrationInstructionPageViewModel(ICommandFactoryService commandFactoryService,
                                                    IAppMigrationService appMigrationService,
                                                    IEolFileServiceAboveAndroid10 eolFileServiceAboveAndroid10,
                                                    ITextService textService)
        {
            _commandFactoryService = commandFactoryService;
            _appMigrationService = appMigrationService;
            _eolFileServiceAboveAndroid10 = eolFileServiceAboveAndroid10;
            _textService = textService;
            // The texts are assigned through their properties, so SetValue runs for each one
            // before the command is created.
            SetInstructionText();
            ReadMigrationDataCommandAsync = _commandFactoryService.CreateAsync(ReadMigrationDataCommandClicked);
        }
        private void SetInstructionText()
        {
            InstructionText1 = _textService.UpdateText(AppResources.DataMigrationInstructionPage_InstructionText1);
            InstructionText2 = _textService.UpdateText(AppResources.DataMigrationInstructionPage_InstructionText2);
        }
        
        private async Task ReadMigrationDataCommandClicked()
        {
            try
            {
                var dataFromSharedFile = await _eolFileServiceAboveAndroid10.ReadFileInAndroidAbove10();
                // This runs only if the file read finished without throwing, and it receives
                // whatever data the read returned.
                _appMigrationService.HandleMigrationData(dataFromSharedFile);
            }
            catch (Exception e)
            {
                // The catch covers both the read and the handling, so no exception escapes the
                // command; the user sees the failure screen instead.
                Log.Exception(e);
                Log.Message("Migration Data Read failed");
                BasicLocator.CurrentBasic.Resolve<IAppMigrationPageHandler>()
                    .ShowFailureScreen(e.Message);
            }
        }
    }
}
