namespace Component.Branding.Abstractions.Enums
{
    /// <summary>
    /// Status of a feature toggle in the brand record. The callers name the switched-on state in
    /// several ways; all of them are <see cref="Enabled"/>.
    /// </summary>
    public enum FeatureStatus
    {
        Disabled = 0,
        Enabled = 1,
        NotSupported = 2,
        Enable = Enabled,
        Active = Enabled,
        Activated = Enabled,
        Available = Enabled,
        On = Enabled
    }
}
