/*
 * Declares setting the app language from either an enum value or a string, each returning an
 * awaitable bool.
 */
using Foundation.Core.BusinessLayer.Configuration;
using System.Threading.Tasks;
using EnumLanguage = DRALADEX.Core.EnumTypes.Languages;

namespace DRALADEX.Core.Services.Utilities.Language
{
    public interface IAppLanguageHelper
    {
        Task<bool> SetLanguage(EnumLanguage language);
        Task<bool> SetLanguage(string languageString);
    }
}
