namespace Component.Wellbeing.Onboarding.Forms;

/// <summary>
/// Values are used as Label text; the button's XAML shows NormeVan with FontIconStyle.
/// </summary>
internal static class IconFonts
{
    internal const string SoundBalance = "\ue900";
    internal const string NormeVan = "\ue901";
    internal const string PhysicalActivity = "\ue902";
    internal const string WearingTime = "\ue903";
    internal const string Streaming = "\ue904";
    internal const string Talking = "\ue905";
    internal const string Volume = "\ue906";
}
