namespace FapiAccessLayer.Enums
{
    public enum WlsCrosRemoteMicLevel_3_0
    {
        /// <summary>
        /// Ten level steps valued 0 to 9, so _0dB falls at value 6.
        /// </summary>
        M12dB,
        M10dB,
        M8dB,
        M6dB,
        M4dB,
        M2dB,
        _0dB,
        _2dB,
        _4dB,
        _6dB
    }

}
