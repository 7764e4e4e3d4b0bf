namespace Foundation.Core.BusinessLayer.Utilities.Volume
{
    /// <summary>
    /// Scale of the TinnitusVolume positions.
    /// </summary>
    public static class TinnitusVolumeConverter
    {
        /// <summary>
        /// Highest position: positions run from 0 to this value.
        /// </summary>
        public const int MaxSteps = 15;
    }
}
