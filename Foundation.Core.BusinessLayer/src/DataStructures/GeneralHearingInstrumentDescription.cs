namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Values of the general hearing instrument description service.
    /// </summary>
    public static class GeneralHearingInstrumentDescription
    {
        /// <summary>
        /// Shell type; the aid's step n reads as n + 1, None stands for unread.
        /// </summary>
        public enum ShellType
        {
            None,
            BehindTheEar,
            ReceiverInCanal,
            InTheEar,
            InstantFit,
            NonExchangeableRic
        }
    }
}
