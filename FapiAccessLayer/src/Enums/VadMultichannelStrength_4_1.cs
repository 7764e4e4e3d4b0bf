namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Four strengths valued in order: off 0, min 1, med 2, max 3.
    /// </summary>
    public enum VadMultichannelStrength_4_1
    {
        off,
        min,
        med,
        max
    }
}
