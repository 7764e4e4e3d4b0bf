/*
 * Lets the user pick a non-default brand by typing its display name, then applies that brand to
 * the app configuration and opens the brand welcome screen. The constructor loads the brand list,
 * creates the customize command and sets the description text. The command matches the typed name
 * against the list. On a match it assigns SelectedBrand, whose setter applies the brand and
 * navigates; with no match it shows the not-found message instead. Each time the page appears, the
 * default brand is reapplied if the stored display id differs from it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Models.Branding;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;

namespace DRALADEX.Core.ViewModels
{
    public class ManualBrandSelectionViewModel : BaseViewModel
    {
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IBrandingService _brandingService;
        private readonly IConfigurationManager _configurationManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly ICommandFactoryService _commandFactoryService;
        private string _brandNameEntryText;
        private string _descriptionMessage;
        private bool _isErrorMessage;
        private BrandingItem _selectedBrand;
        private ObservableCollection<BrandingItem> _brandsList;

        public ICommand CustomizeAppCommand { get; private set; }

        public ObservableCollection<BrandingItem> BrandsList
        {
            get { return _brandsList; }
            set { SetValue(ref _brandsList, value); }
        }

        public string BrandNameEntryText
        {
            get { return _brandNameEntryText; }
            set { SetValue(ref _brandNameEntryText, value); }
        }

        public string DescriptionMessage
        {
            get { return _descriptionMessage; }
            set { SetValue(ref _descriptionMessage, value); }
        }

        public bool IsErrorMessage
        {
            get { return _isErrorMessage; }
            set { SetValue(ref _isErrorMessage, value); }
        }

        public BrandingItem SelectedBrand
        {
            get { return _selectedBrand; }
            set
            {
                // Null is ignored, so clearing a bound selection never applies a brand or
                // navigates.
                if (value == null) return;

                SetValue(ref _selectedBrand, value);
                // Runs after SetValue has stored the brand, because OnBrandSelected and
                // ApplyBrandSelection read it back through the field and the property.
                OnBrandSelected();
                // The field is cleared directly after navigation, without a change notification,
                // so the getter returns null afterwards.
                _selectedBrand = null;
            }
        }

        public ManualBrandSelectionViewModel(     IFoundationConfigurationManager foundationConfigurationManager, IBrandingService brandingService, IConfigurationManager configurationManager, NavigationServiceManager navigationServiceManager, ICommandFactoryService commandFactoryService)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _brandingService = brandingService;
            _configurationManager = configurationManager;
            _navigationServiceManager = navigationServiceManager;
            _commandFactoryService = commandFactoryService;

            UpdateBrandsList();
            InitializeCommand();
            InitializeUI();
        }

        public override void OnAppearing()
        {
            base.OnAppearing();

            // The stored display id is compared with the default brand's id on every appearance. A
            // mismatch means a non-default brand is active, so the whole brand configuration is
            // reset to the default.
            BrandingItem brandingItem = _brandingService.GetDefaultBrandForCurrentAppRecord();
            if (_configurationManager.BrandDisplayId != brandingItem.DisplayId)
            {
                ApplyDefaultBrandSelection(brandingItem);
            }
        }

        private void InitializeUI()
        {
            DescriptionMessage = UpdateLocalizedText(AppResources.ManualBrandSelection_DescriptionMessage);
        }

        private void InitializeCommand()
        {
            CustomizeAppCommand = _commandFactoryService.Create((Action)SetSelectedBrand);
        }

        private void DisplayAppropriateMessage(bool iserrorMessage)
        {
            IsErrorMessage = iserrorMessage;

            DescriptionMessage = UpdateLocalizedText(iserrorMessage ? AppResources.ManualBrandSelection_BrandNotFoundMessage : AppResources.ManualBrandSelection_BrandFoundMessage);
        }

        private void SetSelectedBrand()
        {
            // Null or empty text goes straight to the not-found message. Text of only spaces
            // passes this check but trims to an empty name.
            if (!string.IsNullOrEmpty(_brandNameEntryText))
            {
                foreach (BrandingItem brandingItem in BrandsList)
                {
                    // Trimmed and case-insensitive, so an entry of "  acme " matches a display
                    // name of "ACME". The first match in list order wins.
                    if (string.Equals(brandingItem.BrandDisplayName, _brandNameEntryText.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        SelectedBrand = brandingItem;
                        return;
                    }
                }
            }

            // Reached both for empty input and when no display name matches.
            DisplayAppropriateMessage(true);
        }

        private void UpdateBrandsList()
        {
            IList<BrandingItem> brandsList = _brandingService.GetNonDefaultBrandsForCurrentAppRecord();
            // The display names are filled in by the branding service before the list is shown,
            // and those names are what SetSelectedBrand compares against.
            brandsList = _brandingService.SetBrandDisplayNameForCurrentAppRecord(brandsList.ToList()); //The name of the default brand is set differently. We don't need the default brand for this screen.

            // If the service returns null, BrandsList keeps its previous value, which is null when
            // this runs from the constructor.
            if (brandsList != null)
            {
                BrandsList = new ObservableCollection<BrandingItem>(brandsList);
            }
        }

        private void OnBrandSelected()
        {
            if (_selectedBrand != null)
            {
                ApplyBrandSelection();
                var brandWelcomeViewModel = BasicLocator.CurrentBasic.CreateInstance<BrandWelcomeViewModel>();
                _navigationServiceManager.NavigateTo(brandWelcomeViewModel, null); //Navigate to brand welcome screen.
            }
        }

        private void ApplyBrandSelection()
        {
            // AppBrand is set first because the next line copies it back into AppData.
            // ApplyBranding runs only after the brand and the display id are both stored.
            _foundationConfigurationManager.AppBrand = SelectedBrand.EnumBrand;
            AppData.ApplicationBrand = _foundationConfigurationManager.AppBrand;
            _configurationManager.BrandDisplayId = SelectedBrand.DisplayId;
            _brandingService.ApplyBranding();
        }

        private void ApplyDefaultBrandSelection(BrandingItem defaultBrand)
        {
            // Same sequence as ApplyBrandSelection, but it takes its values from the given default
            // brand instead of SelectedBrand.
            _foundationConfigurationManager.AppBrand = defaultBrand.EnumBrand;
            AppData.ApplicationBrand = _foundationConfigurationManager.AppBrand;
            _configurationManager.BrandDisplayId = defaultBrand.DisplayId;
            _brandingService.ApplyBranding();
        }
    }
}
