namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Four reserve settings, coded 0 to 3 in listed order.
    /// </summary>
    public enum AgcoReserve_1_3
    {
        _194dB = 0,
        _102dB = 1,
        _053dB = 2,
        _027dB = 3,
    }
}
