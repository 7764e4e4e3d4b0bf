namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Four table sets selectable per earhook, coded 0 to 3.
    /// </summary>
    public enum AcpEarhookToTableMapping_3_0
    {
        Set1 = 0,
        Set2 = 1,
        Set3 = 2,
        Set4 = 3,
    }
}
