namespace Component.ADB2CAuthorization.Model
{
    /// <summary>
    /// The brand family whose sign-in directory the app uses.
    /// </summary>
    public enum BrandIdentifier
    {
        ACC,
        AHS
    }
}
