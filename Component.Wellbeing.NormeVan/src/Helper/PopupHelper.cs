/*
 * Looks up, per error popup type, the translation key strings for a popup's header title,
 * description and additional description.
 */
using System.Collections.Generic;

namespace Component.Wellbeing.NormeVan.Helper
{
    public static class PopupHelper
    {
        /// <summary>
        /// Only BluetoothError and OvdError are mapped, each with all three key kinds; any other
        /// popup type has no entry here.
        /// </summary>
        private static readonly IDictionary<ErrorPopupType, Dictionary<NormeVanPopupTranslationKeys, string>> PopupTextKeyMapper = new Dictionary<ErrorPopupType, Dictionary<NormeVanPopupTranslationKeys, string>>
        {
            {
                ErrorPopupType.BluetoothError, new Dictionary<NormeVanPopupTranslationKeys, string>
                {
                    {NormeVanPopupTranslationKeys.PopupHeaderTitle, "WellbeingNormeVan_Error_Header_Bluetooth"},
                    {NormeVanPopupTranslationKeys.PopupDescription, "WellbeingNormeVan_Error_Description_Bluetooth"},
                    {NormeVanPopupTranslationKeys.PopupAdditionalDescription, "WellbeingNormeVan_Error_AdditionalDescription_Bluetooth"}
                }
            },
            {
                ErrorPopupType.OvdError, new Dictionary<NormeVanPopupTranslationKeys, string>
                {
                    {NormeVanPopupTranslationKeys.PopupHeaderTitle, "WellbeingNormeVan_Error_Header_Ovd"},
                    {NormeVanPopupTranslationKeys.PopupDescription, "WellbeingNormeVan_Error_Binaural_No_OVP"},
                    {NormeVanPopupTranslationKeys.PopupAdditionalDescription, "WellbeingNormeVan_Error_AdditionalDescription_Ovd"}
                }
            }
        };

        public static IDictionary<NormeVanPopupTranslationKeys, string> GetTranslationKeysForPopupType(ErrorPopupType popupType)
        {
            // TryGetValue leaves the out value null for an unmapped type, so callers get null
            // instead of an exception. The dictionary returned is the shared inner instance, so
            // changing it changes what every later call sees.
            PopupTextKeyMapper.TryGetValue(popupType, out var titlesPerLanguages);
            return titlesPerLanguages;
        }
    }
}
