namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// A two-way voltage choice: _900mV is value 0 and _9165mV is 1.
    /// </summary>
    public enum VcoilVoltage_8_0
    {
        _900mV,
        _9165mV
    }

}
