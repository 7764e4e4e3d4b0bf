namespace BleWrapper.Core
{
    /// <summary>
    /// A tri-state value where NotPresent means there was no value to read.
    /// </summary>
    public enum MyResultCode
    {
        NotPresent,
        False,
        True,

        // the names the hearing system's read/write results use
        Fail = False,
        Success = True
    }
}
