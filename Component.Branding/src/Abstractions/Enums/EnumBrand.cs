namespace Component.Branding.Abstractions.Enums
{
    /// <summary>
    /// Brand identifier of a brand record.
    /// </summary>
    public enum EnumBrand
    {
        Undefined,
        Brivivia,
        ConvergeHearing,
        CyvezoBrand,
        Dorvenia,
        Elroto,
        GP
    }
}
