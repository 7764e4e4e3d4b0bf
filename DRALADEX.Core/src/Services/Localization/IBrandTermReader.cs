/*
 * Read loads the terms for a BrandDisplayId, and GetBrandTerm returns the term for a given text.
 */
using DRALADEX.Core.EnumTypes;
using Foundation.Core.LegacyTypes;

namespace DRALADEX.Core.Services.Localization
{
    public interface IBrandTermReader
    {
        string GetBrandTerm(string text);

        void Read(BrandDisplayId brandDisplayId);
    }
}
