/*
 * Every query awaits one shared read of the brand record from the provider and then looks the
 * answer up in that record's dictionaries. Feature, colour and meta data lookups fall back to
 * Disabled, Color.Empty or (false, default) for missing or null names. GetBrandColors is the
 * synchronous path: it blocks on the same read. ParseColor turns the record's hex strings into
 * colours.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Contracts;

namespace Component.Branding.Services
{
    /// <summary>
    /// Answers from the record of the brand the app runs as; the record is read once.
    /// </summary>
    public class BrandingService : Component.Branding.Abstractions.IBrandingService
    {
        private readonly IBrandRecordProvider _brandRecordProvider;
        private Task<BrandRecord> _brandRecord;

        public BrandingService(IBrandRecordProvider brandRecordProvider)
        {
            _brandRecordProvider = brandRecordProvider;
        }

        /// <summary>
        /// The Task is cached rather than the record, so callers arriving before the first read
        /// finishes await that same read; a failed read stays cached and every later await rethrows
        /// it.
        /// </summary>
        private Task<BrandRecord> Record => _brandRecord ??= _brandRecordProvider.GetBrandRecord();

        public async Task<FeatureStatus> GetFeatureStatus(string featureName)
        {
            var record = await Record;
            // The null check comes first because Dictionary.TryGetValue throws on a null key.
            return featureName != null && record.ToggleFeatures.TryGetValue(featureName, out var status) ? status : FeatureStatus.Disabled;
        }

        /// <summary>
        /// Color.Empty for a colour the brand record does not name.
        /// </summary>
        public async Task<Color> GetColor(string colorName)
        {
            var record = await Record;
            return colorName != null && record.Colors.TryGetValue(colorName, out var value) ? ParseColor(value) : Color.Empty;
        }

        public async Task<Tuple<bool, T>> GetMetaDataIfExists<T>(string key)
        {
            var record = await Record;
            // A key that is present but holds null is reported the same as a missing key.
            if (key == null || !record.MetaData.TryGetValue(key, out var value) || value == null)
            {
                return Tuple.Create(false, default(T));
            }

            // Newtonsoft's ToObject converts the token and throws when it does not fit T.
            return Tuple.Create(true, value.ToObject<T>());
        }

        public async Task<BrandInfo> GetBrandInfo()
        {
            return (await Record).BrandInfo;
        }

        public BrandColors GetBrandColors()
        {
            // Blocks the calling thread until the record is read.
            var record = Record.GetAwaiter().GetResult();
            // The keys are the BrandColors property names, e.g. "PrimaryColor".
            Color Get(string name) => record.Colors.TryGetValue(name, out var value) ? ParseColor(value) : Color.Empty;

            return new BrandColors
            {
                PrimaryColor = Get(nameof(BrandColors.PrimaryColor)),
                PrimaryVariantColor = Get(nameof(BrandColors.PrimaryVariantColor)),
                PrimaryTextColor = Get(nameof(BrandColors.PrimaryTextColor)),
                SecondaryTextColor = Get(nameof(BrandColors.SecondaryTextColor)),
                PrimaryIconColor = Get(nameof(BrandColors.PrimaryIconColor)),
                PrimaryBorderColor = Get(nameof(BrandColors.PrimaryBorderColor)),
                ControlBackgroundColor = Get(nameof(BrandColors.ControlBackgroundColor))
            };
        }

        /// <summary>
        /// "#RRGGBB" or "#AARRGGBB".
        /// </summary>
        private static Color ParseColor(string value)
        {
            string hex = value.TrimStart('#');
            int argb = Convert.ToInt32(hex, 16);
            // "#336699" gives 6 digits, so 0x336699 is ORed with 0xFF000000 into opaque
            // 0xFF336699. An 8-digit value keeps its own alpha.
            return Color.FromArgb(hex.Length == 6 ? unchecked((int)0xFF000000) | argb : argb);
        }
    }
}
