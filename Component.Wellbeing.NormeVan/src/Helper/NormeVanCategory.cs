namespace Component.Wellbeing.NormeVan.Helper
{
    /// <summary>
    /// The dashboards of the wellbeing screen.
    /// </summary>
    public enum NormeVanCategory
    {
        PhysicalActivity,
        SocialActivity,
        HearingActivity,
        Sleep
    }
}
