namespace Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant
{
    /// <summary>
    /// Band of the four band level meter; the hearing aid's meter element i is band i + 1.
    /// </summary>
    public enum FourBandLevel
    {
        Zero = 0,
        AyeLevel = 1,
        EeLevel = 2,
        ShhLevel = 3,
        SssLevel = 4
    }
}
