/*
 * Contract that applies a single BrandingColor value from the branding model.
 */
using DRALADEX.Core.Models.Branding;

namespace DRALADEX.Core.Services.Branding
{
    public interface IColorService
    {
        void Apply(BrandingColor color);
    }
}
