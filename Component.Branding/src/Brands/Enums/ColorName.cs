namespace Component.Branding.Brands.Enums
{
    /// <summary>
    /// Names of the colours in a brand record.
    /// </summary>
    public enum ColorName
    {
        Primary,
        PrimaryMedium,
        PrimaryContent,
        PrimaryHigherContrast,
        PrimaryButtonBackgroundColor,
        MenuScreenBackground,
        MenuScreenText,
        Neutral13_Neutral5,
        Secodary_SecodaryWhite
    }
}
