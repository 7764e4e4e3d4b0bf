using Foundation.Core.Contracts;
using Foundation.Core.Models;

namespace Foundation.Core.Internals.Parser
{
    /// <summary>
    /// Finds the brand of a hearing aid from what it reports about itself.
    /// </summary>
    public interface IInternalBrandParser : IBrandParser
    {
        Brand FromUniqueBrandIdentifier(int uniqueBrandIdentifier);

        Brand FromManufacturerString(string manufacturer);
    }
}
