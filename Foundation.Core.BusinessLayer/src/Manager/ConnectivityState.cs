namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Network state reported by <see cref="IConnectivityManager"/>; the video call screen checks
    /// for Unvailable and Available.
    /// </summary>
    public enum ConnectivityState
    {
        Unknown,
        Online,
        Offline,
        NoInternetConnected,
        Unvailable,
        Available
    }
}
