using System;
using System.Drawing;
using System.Threading.Tasks;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;

namespace Component.Branding.Abstractions
{
    /// <summary>
    /// Feature toggles, meta data, colours and identity of the brand the app runs as.
    /// </summary>
    public interface IBrandingService : Component.Contracts.IBrandingService
    {
        /// <summary>
        /// <see cref="FeatureStatus.Disabled"/> for a feature the brand record does not name.
        /// </summary>
        Task<FeatureStatus> GetFeatureStatus(string featureName);

        Task<Color> GetColor(string colorName);

        /// <summary>
        /// (false, default) when the brand record has no meta data <paramref name="key"/>.
        /// </summary>
        Task<Tuple<bool, T>> GetMetaDataIfExists<T>(string key);

        Task<BrandInfo> GetBrandInfo();
    }
}
