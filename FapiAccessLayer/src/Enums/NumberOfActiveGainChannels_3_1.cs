/*
 * Thirty-two channel-count choices from _17Channels to _48Channels. Each value equals the number
 * in its name minus 17, so _17Channels is 0, _24Channels is 7 and _48Channels is 31. Any
 * conversion between value and count has to apply that offset of 17.
 */
namespace FapiAccessLayer.Enums
{
    public enum NumberOfActiveGainChannels_3_1
    {
        _17Channels,
        _18Channels,
        _19Channels,
        _20Channels,
        _21Channels,
        _22Channels,
        _23Channels,
        _24Channels,
        _25Channels,
        _26Channels,
        _27Channels,
        _28Channels,
        _29Channels,
        _30Channels,
        _31Channels,
        _32Channels,
        _33Channels,
        _34Channels,
        _35Channels,
        _36Channels,
        _37Channels,
        _38Channels,
        _39Channels,
        _40Channels,
        _41Channels,
        _42Channels,
        _43Channels,
        _44Channels,
        _45Channels,
        _46Channels,
        _47Channels,
        _48Channels
    }
}
