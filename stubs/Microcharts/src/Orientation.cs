// Stand-in for Microcharts' Orientation of chart labels.
namespace Microcharts
{
    public enum Orientation
    {
        Horizontal,
        Vertical,
    }
}
