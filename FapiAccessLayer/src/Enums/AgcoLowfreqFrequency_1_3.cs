namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Four low-frequency settings coded 0 to 3, named from 543 Hz to 1371 Hz.
    /// </summary>
    public enum AgcoLowfreqFrequency_1_3
    {
        _543Hz = 0,
        _881Hz = 1,
        _1123Hz = 2,
        _1371Hz = 3,
    }
}
