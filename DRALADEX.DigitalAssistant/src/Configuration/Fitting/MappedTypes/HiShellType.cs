namespace DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes
{
    /// <summary>
    /// Shell styles with implicit values 0 to 4. There is no None member, so default(HiShellType)
    /// is BehindTheEar.
    /// </summary>
    public enum HiShellType
    {
        BehindTheEar,
        ReceiverInCanal,
        InTheEar,
        InstantFit,
        NonExchangeableRic
    }
}
