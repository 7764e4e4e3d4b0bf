using Foundation.Core.Models;

namespace Foundation.Core.Contracts
{
    /// <summary>
    /// Turns a brand into the identifier the hearing aids use for it.
    /// </summary>
    public interface IBrandParser
    {
        byte GetBrandIdentifier(Brand brand);
    }
}
