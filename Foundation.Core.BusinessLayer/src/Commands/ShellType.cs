namespace Foundation.Core.BusinessLayer.Commands
{
    /// <summary>
    /// Shell type of a hearing aid as its description service reports it; Other stands for a side
    /// that gave none.
    /// </summary>
    public enum ShellType
    {
        BehindTheEar = 0,
        ReceiverInCanal = 1,
        InTheEar = 2,
        InstantFit = 3,
        NonExchangeableRic = 4,
        Other = 5
    }
}
