namespace Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection
{
    /// <summary>
    /// Strength of own voice detection; the value is the hearing aid's step.
    /// </summary>
    public enum OvdStrength
    {
        Low1 = 0,
        Low2,
        Low3,
        Medium1,
        Medium2,
        Medium3,
        High1,
        High2
    }
}
