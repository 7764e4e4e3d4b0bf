namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// What the user answered to the rate-the-app prompt; None while never answered.
    /// </summary>
    public enum EnumRateTheAppState
    {
        None,
        Rated,
        NeverRate
    }
}
