namespace Foundation.Core.BusinessLayer.Utilities.Volume
{
    /// <summary>
    /// Scale of the SoundBalance positions.
    /// </summary>
    public static class SoundBalanceConverter
    {
        /// <summary>
        /// Highest position: positions run from 0 to this value.
        /// </summary>
        public const int MaxSteps = 15;
    }
}
