namespace Component.Wellbeing.NormeVan.Helper
{
    /// <summary>
    /// Entries of the hidden wellbeing debug menu, shown by their names.
    /// </summary>
    public enum WellbeingDebugMenuEntries
    {
        MockDataImplementation,
        RealDataImplementation,
        WellbeingDebugPage,
        DeviceInteractionDebugPage
    }
}
