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
        Plus28,

        // the aid's steps 1 to 10 as the FAPI commands name them
        Local148 = Min34,
        Local158 = Min28,
        Local168 = Min22,
        Local178 = Min16,
        Local188 = Min10,
        Local2s = Min04,
        Local3s = Plus02,
        Local4s = Plus08,
        Local56s = Plus14,
        Local8s = Plus20,

        // the off state and steps 1 to 10 as the advanced control command names them
        IntelliZoomOff = Off,
        IntelliZoomForwardLow = Min34,
        IntelliZoomForwardMedium = Min28,
        IntelliZoomForwardHigh = Min22,
        IntelliZoomBackwardLow = Min16,
        IntelliZoomBackwardMedium = Min10,
        IntelliZoomBackwardHigh = Min04,
        IntelliZoomLeftLow = Plus02,
        IntelliZoomLeftMedium = Plus08,
        IntelliZoomLeftHigh = Plus14,
        IntelliZoomRightLow = Plus20
    }
}
