using Component.Contracts;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.EndOfLife.DRALADEXMigrator;
using DRALADEX.Core.Services.EndOfLife.Model;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace DRALADEX.Core.ViewModels.EndOfLife
{
    /// <summary>
    /// The outcome of a data import: the page handler sets the data read from the export file and
    /// whether it could be read; once shown, the data is migrated and the title tells the user
    /// whether the import succeeded.
    /// </summary>
    public class DataMigrationStatusViewModel : BaseViewModel
    {
        private readonly ILocalizationService _localizationService;
        private readonly IDraladexMigrationManager _draladexMigrationManager;
        private bool _isSuccessful;
        private string _title;

        public DataMigrationStatusViewModel(ILocalizationService localizationService, IDraladexMigrationManager draladexMigrationManager)
        {
            _localizationService = localizationService;
            _draladexMigrationManager = draladexMigrationManager;
        }

        public override void NavigatedTo(BaseNavigationArgs arg)
        {
            if (IsSuccessful && MigrationData != null)
            {
                MigrateAsync().FireAndForgetSafeAsync();
            }
        }

        private async Task MigrateAsync()
        {
            var result = await _draladexMigrationManager.MigrateDataAsync(MigrationData);
            IsSuccessful = result.IsMigrationSuccessful;
        }

        public MigrationData MigrationData { get; set; }

        public bool IsSuccessful
        {
            get => _isSuccessful;
            set
            {
                SetValue(ref _isSuccessful, value);
                Title = _localizationService.GetLocalizedString(value
                    ? LocalizationKeys.MigrationDataImportSuccessTitle
                    : LocalizationKeys.MigrationDataImportFailedTitle);
            }
        }

        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }
    }
}
