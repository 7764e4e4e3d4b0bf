/*
 * Decides from the configured app record which brands the app offers, and applies branding
 * configuration to the UI services. ApplyBranding sets the global application brand from the
 * stored app brand, then passes the color, dimension, feature-toggle and telecare display-id
 * sections of the branding config to their services. GetSupportedBrands builds a new list on each
 * call from a fixed table keyed on AppRecord. The default and non-default queries and
 * IsMultipleBrandsSupported filter that list. SetBrandDisplayNameForCurrentAppRecord fills display
 * names on a list the caller passes in. Nothing is cached, so every query reflects the current app
 * record.
 */
using EnumBrand = Foundation.Core.BusinessLayer.Configuration.EnumBrand;
using AppRecord = Component.Branding.Abstractions.Enums.AppRecord;
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.LegacyTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Branding;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.Branding
{
    public class BrandingService : IBrandingService
    {
        private readonly IBrandingConfigReader _brandingConfigReader;
        private readonly IColorService _colorService;
        private readonly IConfigurationManager _configurationManager;
        private readonly IDimensionService _dimensionService;
        private readonly IFeatureToggleService _featureTogglingService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly ITextService _textService;
        private readonly ITelecareBrandService _telecareBrandService;

        public BrandingService(
            IFoundationConfigurationManager foundationConfigurationManager,
            IConfigurationManager configurationManager,
            IBrandingConfigReader brandingConfigReader,
            IColorService colorService,
            IDimensionService dimensionService,
            IFeatureToggleService featureTogglingService,
            ITextService textService,
            ITelecareBrandService telecareBrandService)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _configurationManager = configurationManager;
            _brandingConfigReader = brandingConfigReader;
            _colorService = colorService;
            _dimensionService = dimensionService;
            _featureTogglingService = featureTogglingService;
            _textService = textService;
            _telecareBrandService = telecareBrandService;
        }
        /// <summary>
        /// The global brand is set first, then each branding section goes to its own service; the
        /// text service takes no section.
        /// </summary>
        public void ApplyBranding()
        {
            Foundation.Core.BusinessLayer.Configuration.AppData.ApplicationBrand = GetActiveBrand();
            BrandingConfig brandingConfig = _brandingConfigReader.GetBrandingConfig();
            _colorService.Apply(brandingConfig.Color);
            _dimensionService.Apply(brandingConfig.Dimension);
            _featureTogglingService.Apply(brandingConfig.ToggleFeature);
            _textService.Apply();
            _telecareBrandService.Apply(brandingConfig.TelecareSharedBrandDisplayIds);
        }

        /// <summary>
        /// If the stored brand's name has no counterpart in EnumBrand, the result is
        /// EnumBrand.Unknown rather than an exception.
        /// </summary>
        public EnumBrand GetActiveBrand()
        {
            // The stored brand and the foundation brand are two enums; they share the brand names.
            return System.Enum.TryParse(_foundationConfigurationManager.AppBrand.ToString(), out EnumBrand brand) ? brand : EnumBrand.Unknown;
        }

        public IList<BrandingItem> GetNonDefaultBrandsForCurrentAppRecord()
        {
            // Works on a freshly built list, so changing the returned items does not affect later
            // calls.
            return GetSupportedBrands().Where(brand => !brand.IsDefaultBrand).ToList();
        }

        public BrandingItem GetDefaultBrandForCurrentAppRecord()
        {
            // If no supported brand is marked default, First throws InvalidOperationException.
            List<BrandingItem> supportedBrands = GetSupportedBrands().Where(brand => brand.IsDefaultBrand).ToList();
            return supportedBrands?.First();
        }

        /// <summary>
        /// An AppRecord with no case below yields an empty list.
        /// </summary>
        public IList<BrandingItem> GetSupportedBrands()
        {
            var brandingList = new List<BrandingItem>();

            switch (_configurationManager.AppRecord)
            {
                // Staging and Brivivia share the same EnumBrand and MfEnumBrand values and differ
                // only by DisplayId.
                case AppRecord.Staging:
                    {
                        var stagingBrand = new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandGeneric,
                            MfEnumBrand = EnumBrand.eBrandStaging,
                            DisplayId = BrandDisplayId.Staging
                        };
                        brandingList.Add(stagingBrand);
                        break;
                    }
                case AppRecord.Brivivia:
                    {
                        var stagingBrand = new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandGeneric,
                            MfEnumBrand = EnumBrand.eBrandStaging,
                            DisplayId = BrandDisplayId.Brivivia
                        };
                        brandingList.Add(stagingBrand);
                        break;
                    }
                // Evvidor pairs the Apex EnumBrand with the Evvidor MfEnumBrand.
                case AppRecord.Evvidor:
                    {
                        var evvidorBrand = new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandApex,
                            MfEnumBrand = EnumBrand.eBrandEvvidor,
                            DisplayId = BrandDisplayId.Evvidor
                        };
                        brandingList.Add(evvidorBrand);
                        break;
                    }
                // Vibe and FenroRen leave MfEnumBrand at its default value.
                case AppRecord.Vibe:
                    {
                        var vibeBrand = new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandDORVENIA,
                            DisplayId = BrandDisplayId.Vibe
                        };
                        brandingList.Add(vibeBrand);
                        break;
                    }
                case AppRecord.FenroRen:
                    {
                        var fenroRenBrand = new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandGeneric,
                            DisplayId = BrandDisplayId.FenroRen
                        };
                        brandingList.Add(fenroRenBrand);
                        break;
                    }
                // PrivateLabel is the only record that yields several entries: five, four of them
                // explicitly marked non-default.
                case AppRecord.PrivateLabel:
                    {
                        var privateLabelBrand = new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandPrivateLabel,
                            DisplayId = BrandDisplayId.DefaultPrivateLabel
                        };
                        // This first entry leaves IsDefaultBrand unset, unlike the four that
                        // follow.
                        brandingList.Add(privateLabelBrand);

                        // Only the DraveNia and Dorridor entries carry a LogoImageName.
                        brandingList.Add(new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandPrivateLabel,
                            LogoImageName = "Dravenia_Logo.png",
                            DisplayId = BrandDisplayId.DraveNia,
                            IsDefaultBrand = false
                        });
                        brandingList.Add(new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandApex,
                            LogoImageName = "Dorridor_Logo.png",
                            DisplayId = BrandDisplayId.Dorridor,
                            IsDefaultBrand = false
                        });
                        // Telriria and Zalvovio reuse the Brivivia and Evvidor EnumBrand values
                        // under their own display ids.
                        brandingList.Add(new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandBrivivia,
                            DisplayId = BrandDisplayId.Telriria,
                            IsDefaultBrand = false
                        });
                        brandingList.Add(new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandEvvidor,
                            DisplayId = BrandDisplayId.Zalvovio,
                            IsDefaultBrand = false
                        });
                    }
                    break;
                case AppRecord.Telravio:
                    {
                        var privateLabelBrand = new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandGeneric,
                            DisplayId = BrandDisplayId.Telravio
                        };
                        brandingList.Add(privateLabelBrand);
                    }
                    break;
                // AudioService pairs the PrivateLabel EnumBrand with the Evvidor MfEnumBrand.
                case AppRecord.AudioService:
                    {
                        var audioServiceBrand = new BrandingItem()
                        {
                            EnumBrand = EnumBrand.eBrandPrivateLabel,
                            MfEnumBrand = EnumBrand.eBrandEvvidor,
                            DisplayId = BrandDisplayId.AudioService
                        };
                        brandingList.Add(audioServiceBrand);
                    }
                        break;
                // NorriVio, like FenroRen and Telravio, maps to the generic EnumBrand.
                case AppRecord.NorriVio:
                {
                    var norriVioBrand = new BrandingItem()
                    {
                        EnumBrand = EnumBrand.eBrandGeneric,
                        DisplayId = BrandDisplayId.NorriVio
                    };
                    brandingList.Add(norriVioBrand);
                }
                break;
            }
            return brandingList;
        }

        /// <summary>
        /// Renames the first item with the given display id in place. When no item matches, First
        /// throws; the exception is logged and swallowed, so that id is skipped and the rest of the
        /// list is untouched.
        /// </summary>
        private void SetDisplayNameForBrand(List<BrandingItem> brandingList, BrandDisplayId displayId,
            string brandDisplayName)
        {
            try
            {
                var dorridorData = brandingList.First(brand => brand.DisplayId == displayId);
                if (dorridorData == null)
                {
                    return;
                }

                dorridorData.BrandDisplayName = brandDisplayName;
            }
            catch (System.Exception e)
            {
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Returns the same list instance it receives, with items changed in place. Only
        /// PrivateLabel assigns names; every other record returns the list unchanged.
        /// </summary>
        public IList<BrandingItem> SetBrandDisplayNameForCurrentAppRecord(List<BrandingItem> brandingList)
        {
            switch (_configurationManager.AppRecord)
            {
                case AppRecord.PrivateLabel:
                    {
                        // These five ids match the five entries GetSupportedBrands adds for
                        // PrivateLabel; an id absent from the passed list is only logged.
                        SetDisplayNameForBrand(brandingList, BrandDisplayId.DefaultPrivateLabel, "DefaultPrivateLabel");
                        SetDisplayNameForBrand(brandingList, BrandDisplayId.DraveNia, "Dravenia");
                        // The Dorridor entry is given the display name "Advance".
                        SetDisplayNameForBrand(brandingList, BrandDisplayId.Dorridor, "Advance");
                        SetDisplayNameForBrand(brandingList, BrandDisplayId.Telriria, "Telriria");
                        SetDisplayNameForBrand(brandingList, BrandDisplayId.Zalvovio, "Zalvovio");
                    }
                    break;
            }
            return brandingList;
        }

        public bool IsMultipleBrandsSupported()
        {
            // Example: PrivateLabel has four entries explicitly non-default, so 4 > 1 and the
            // result is true. Every other record builds a single entry, so the count is at most 1
            // and the result is false.
            return GetNonDefaultBrandsForCurrentAppRecord().Count > 1;
        }
    }
}
