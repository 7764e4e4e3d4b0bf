namespace Foundation.Core.BusinessLayer.DataStructures.Audiogram
{
    /// <summary>
    /// Frequency points of an air-conduction audiogram; the aid's vector element i is point i + 1.
    /// </summary>
    public enum AirConditionFrequencyPoints
    {
        None,
        Frequency125Hz,
        Frequency250Hz,
        Frequency500Hz,
        Frequency750Hz,
        Frequency1000Hz,
        Frequency1500Hz,
        Frequency2000Hz,
        Frequency3000Hz,
        Frequency4000Hz,
        Frequency6000Hz,
        Frequency8000Hz
    }
}
