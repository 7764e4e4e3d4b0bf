namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Low-frequency settings matching version 1_3, four codes from 0 to 3.
    /// </summary>
    public enum AgcoLowfreqFrequency_1_5
    {
        _543Hz = 0,
        _881Hz = 1,
        _1123Hz = 2,
        _1371Hz = 3,
    }
}
