using Component.ADB2CAuthorization.Model;

namespace Component.ADB2CAuthorization
{
    /// <summary>
    /// Tells the sign-in which brand family the app runs as.
    /// </summary>
    public interface IActiveBrandIdentifierProvider
    {
        BrandIdentifier GetActiveBrand();
    }
}
