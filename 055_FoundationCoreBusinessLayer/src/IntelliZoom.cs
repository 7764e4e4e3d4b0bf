namespace Foundation.Core.BusinessLayer
{
    /// <summary>
    /// IntelliZoom step; data logging counts the time spent in each (the step number is the value).
    /// </summary>
    public enum IntelliZoom
    {
        Off = 0,
        Min34,
        Min28,
        Min22,
        Min16,
        Min10,
        Min04,
        Plus02,
        Plus08,
        Plus14,
        Plus20,
        Plus28
    }
}
