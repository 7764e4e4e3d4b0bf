using System.Collections.Generic;
using Component.Branding.Abstractions.Enums;
using Newtonsoft.Json.Linq;

namespace Component.Branding.Abstractions.Models
{
    /// <summary>
    /// The branding data of one brand, as the app ships it: its identity, feature toggles, meta data
    /// and colours (by colour name, as "#RRGGBB" or "#AARRGGBB").
    /// </summary>
    public class BrandRecord
    {
        public BrandInfo BrandInfo { get; set; }

        /// <summary>
        /// The brands the user may pick from when the app serves several.
        /// </summary>
        public List<BrandInfo> SubBrands { get; set; } = new List<BrandInfo>();

        public Dictionary<string, FeatureStatus> ToggleFeatures { get; set; } = new Dictionary<string, FeatureStatus>();

        public Dictionary<string, JToken> MetaData { get; set; } = new Dictionary<string, JToken>();

        public Dictionary<string, string> Colors { get; set; } = new Dictionary<string, string>();
    }
}
