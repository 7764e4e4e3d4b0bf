namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// The same four reserve codes, 0 to 3, as earlier versions.
    /// </summary>
    public enum AgcoReserve_2_1
    {
        _194dB = 0,
        _102dB = 1,
        _053dB = 2,
        _027dB = 3,
    }
}
