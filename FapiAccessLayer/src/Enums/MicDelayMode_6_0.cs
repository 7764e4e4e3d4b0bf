/*
 * Three delay choices: _6ms is 0, _8ms is 1 and automatic is 2.
 */
namespace FapiAccessLayer.Enums
{
    public enum MicDelayMode_6_0
    {
        _6ms,
        _8ms,
        automatic
    }
}
