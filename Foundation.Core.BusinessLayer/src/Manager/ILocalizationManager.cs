using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Configuration;

namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// The app language: chosen at first start from the device, changed by the user, and the
    /// languages offered.
    /// </summary>
    public interface ILocalizationManager
    {
        Dictionary<string, EnumLanguage> SupportedLanguages { get; }

        void InitLanguage(EnumLanguage initLanguage = EnumLanguage.English);

        void UpdateLanguage(EnumLanguage enumLanguage, object context = null);

        EnumLanguage GetLanguage(string locale);

        string Localize(string key);

        string GetLanguageCode(EnumLanguage enumLanguage);

        Dictionary<string, EnumLanguage> GetSupportedLanguages();
    }
}
