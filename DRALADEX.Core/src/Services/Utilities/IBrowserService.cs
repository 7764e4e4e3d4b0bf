/*
 * Declares opening content in an external browser from a metadata key, or opening a URL in a
 * custom tab.
 */
using Microsoft.Maui.ApplicationModel;

namespace DRALADEX.Core.Services.Utilities;

public interface IBrowserService
{
    Task OpenInExternalBrowserAsync(string metadatakey);

    Task NavigateToBrowserCustomTab(string url);
}
