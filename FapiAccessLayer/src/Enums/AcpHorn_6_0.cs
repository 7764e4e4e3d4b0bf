namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Horn choices with the same nine codes as the 3_x horn versions.
    /// </summary>
    public enum AcpHorn_6_0
    {
        HornNone = 0,
        NoHorn = 1,
        Libby_4 = 2,
        Libby_3 = 3,
        Horn_13 = 4,
        Horn_6C5 = 5,
        Horn_6C10 = 6,
        CFA_2 = 7,
        CFA_3 = 8,
    }
}
