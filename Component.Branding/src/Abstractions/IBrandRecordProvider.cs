using System.Threading.Tasks;
using Component.Branding.Abstractions.Models;

namespace Component.Branding.Abstractions
{
    /// <summary>
    /// Gives the record of the brand the app runs as.
    /// </summary>
    public interface IBrandRecordProvider
    {
        Task<BrandRecord> GetBrandRecord();
    }
}
