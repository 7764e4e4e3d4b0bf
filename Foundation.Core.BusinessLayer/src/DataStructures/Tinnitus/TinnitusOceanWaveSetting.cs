namespace Foundation.Core.BusinessLayer.DataStructures.Tinnitus
{
    /// <summary>
    /// Ocean wave set of the tinnitus noiser; the value is the hearing aid's set number.
    /// </summary>
    public enum TinnitusOceanWaveSetting
    {
        Set1 = 0,
        Set2 = 1,
        Set3 = 2,
        Set4 = 3,
        Set5 = 4,
        Set6 = 5,
        Set7 = 6,
        Set8 = 7
    }
}
