namespace Foundation.Core.BusinessLayer.Configuration
{
    public enum ConnectivityState
    {
        Online,
        Offline,
        Unvailable,
        Available
    }
}
