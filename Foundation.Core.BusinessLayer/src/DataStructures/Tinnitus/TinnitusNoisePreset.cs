namespace Foundation.Core.BusinessLayer.DataStructures.Tinnitus
{
    /// <summary>
    /// Noise of the tinnitus noiser; the value is the hearing aid's preset number.
    /// </summary>
    public enum TinnitusNoisePreset
    {
        StaticCustom = 0,
        StaticWhite = 1,
        StaticPink = 2,
        StaticSpeech = 3,
        StaticHighTone = 4,
        StaticBrown = 5,
        Dynamic = 6
    }
}
