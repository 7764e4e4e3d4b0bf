namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// A two-way voltage choice where _900mV has value 0 and _9165mV value 1.
    /// </summary>
    public enum VmicVcoilVoltage_4_1
    {
        _900mV,
        _9165mV
    }

}
