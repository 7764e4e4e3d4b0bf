/*
 * Takes the branding dimension section; Apply changes no state.
 */
using DRALADEX.Core.Models.Branding;

namespace DRALADEX.Core.Services.Branding
{
    public class DimensionService : IDimensionService
    {
        public void Apply(BrandingDimension dimension)
        {
        }
    }
}
