/*
 * Four offset choices: _0Hz is 0, and _63Hz, _125Hz and _250Hz are 1 to 3.
 */
namespace FapiAccessLayer.Enums
{
    public enum MicFrequencyCompensationOffset_3_0
    {
        _0Hz,
        _63Hz,
        _125Hz,
        _250Hz
    }
}
