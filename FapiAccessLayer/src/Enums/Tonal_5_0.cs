namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// A two-way choice where NonTonal is value 0 and Tonal is 1.
    /// </summary>
    public enum Tonal_5_0
    {
        NonTonal,
        Tonal
    }

}
