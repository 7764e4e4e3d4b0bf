namespace Component.Wellbeing.NormeVan.Helper
{
    /// <summary>
    /// The unit distances are shown in; stored under WellbeingData/MeasurementUnit.
    /// </summary>
    public enum MeasurementUnit
    {
        Kilometers,
        Miles
    }
}
