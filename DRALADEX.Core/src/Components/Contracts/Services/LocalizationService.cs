using Component.Contracts;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Localization;

namespace DRALADEX.Core.Components.Contracts.Services
{
    /// <summary>
    /// Reads a text from the app resources in the current app culture and puts the brand terms in
    /// it. A key without a text is returned as it is.
    /// </summary>
    public class LocalizationService : ILocalizationService
    {
        private readonly IBrandTermInjector _brandTermInjector;

        public LocalizationService(IBrandTermInjector brandTermInjector)
        {
            _brandTermInjector = brandTermInjector;
        }

        public string GetLocalizedString(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return string.Empty;
            }

            var text = AppResources.ResourceManager.GetString(key, AppResources.Culture) ?? key;
            return _brandTermInjector.Inject(text);
        }
    }
}
