namespace Foundation.Core.BusinessLayer.Utilities.Volume
{
    /// <summary>
    /// Scale of the CrosVolume positions.
    /// </summary>
    public static class CrosVolumeConverter
    {
        /// <summary>
        /// Highest position: positions run from 0 to this value.
        /// </summary>
        public const int MaxSteps = 15;
    }
}
