/*
 * Looks up a sales-market email address for the user's country code. The constructor starts
 * loading the mapping from branding metadata without awaiting it, so until that finishes
 * EmailIdList is empty and GetEmailId returns null.
 */
using AsyncAwaitBestPractices;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using DRALADEX.Core.Services.Localization;

namespace DRALADEX.Core.Services.Utilities;

public class LocalSalesMarketInfo
{
    private readonly ILocalizationManager _localizationManager;
    private readonly Dictionary<string, string> _emailIdList = new();
    private readonly IBrandingService _compBrandingService;

    public IDictionary<string, string> EmailIdList => _emailIdList;

    public LocalSalesMarketInfo(ILocalizationManager localizationManager, IBrandingService compBrandingService)
    {
        _localizationManager = localizationManager;
        _compBrandingService = compBrandingService;
        MapEmailIds().SafeFireAndForget();
    }

    private async Task MapEmailIds()
    {
        var mails = await _compBrandingService.GetMetaDataIfExists<IDictionary<string, string>>(
            MetaDataConstantKeys.SalesMarketMailIds);
        // Item1 reports whether the metadata exists; when it is false, or the result is null, the
        // list stays empty.
        if (mails?.Item1 is true)
        {
            foreach (var mail in mails.Item2)
            {
                EmailIdList.Add(mail.Key, mail.Value);
            }
        }
    }

    public string GetEmailId()
    {
        if (EmailIdList.Count <= 0)
        {
            return null;
        }

        var countryCode = _localizationManager.GetCountryCode();
        // This is an exact, case-sensitive match under the default string comparer: a stored "DE"
        // is found for "DE" but not for "de".
        if (!EmailIdList.ContainsKey(countryCode))
        {
            return null;
        }

        return EmailIdList[countryCode];
    }
}
