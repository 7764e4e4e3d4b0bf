namespace Component.Wellbeing.NormeVan.Helper
{
    /// <summary>
    /// The texts of an error popup, each looked up by a translation key.
    /// </summary>
    public enum NormeVanPopupTranslationKeys
    {
        PopupHeaderTitle,
        PopupDescription,
        PopupAdditionalDescription
    }
}
