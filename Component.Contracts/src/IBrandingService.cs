namespace Component.Contracts
{
    /// <summary>
    /// Gives the colours of the brand the app runs as.
    /// </summary>
    public interface IBrandingService
    {
        BrandColors GetBrandColors();
    }
}
