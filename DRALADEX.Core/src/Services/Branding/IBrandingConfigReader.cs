/*
 * Contract to read the app's branding configuration and return it as a BrandingConfig.
 */
using DRALADEX.Core.Models.Branding;

namespace DRALADEX.Core.Services.Branding
{
    public interface IBrandingConfigReader
    {
        BrandingConfig GetBrandingConfig();
    }
}
