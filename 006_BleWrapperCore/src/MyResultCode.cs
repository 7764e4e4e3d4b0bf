namespace BleWrapper.Core
{
    /// <summary>
    /// A tri-state value where NotPresent means there was no value to read.
    /// </summary>
    public enum MyResultCode
    {
        NotPresent,
        False,
        True
    }
}
