/*
 * Contract that applies a single BrandingDimension value from the branding model.
 */
using DRALADEX.Core.Models.Branding;

namespace DRALADEX.Core.Services.Branding
{
    public interface IDimensionService
    {
        void Apply(BrandingDimension dimension);
    }
}
