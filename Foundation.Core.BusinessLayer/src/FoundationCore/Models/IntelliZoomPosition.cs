namespace Foundation.Core.Models
{
    /// <summary>
    /// IntelliZoom position as read from four bits of the active program information. Unknown lies
    /// outside that range.
    /// </summary>
    public enum IntelliZoomPosition
    {
        BasePosition = 0,
        Position01 = 1,
        Position02 = 2,
        Position03 = 3,
        Position04 = 4,
        Position05 = 5,
        Position06 = 6,
        Position07 = 7,
        Position08 = 8,
        Position09 = 9,
        Position10 = 10,
        Unknown = 0xFF
    }
}
