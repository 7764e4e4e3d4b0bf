using Component.Contracts;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.EndOfLife.Model;

namespace DRALADEX.Core.ViewModels.EndOfLife
{
    /// <summary>
    /// The outcome of a data import: the page handler sets the imported data and whether the
    /// import succeeded; the title tells the user which.
    /// </summary>
    public class DataMigrationStatusViewModel : BaseViewModel
    {
        private readonly ILocalizationService _localizationService;
        private bool _isSuccessful;
        private string _title;

        public DataMigrationStatusViewModel(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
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
