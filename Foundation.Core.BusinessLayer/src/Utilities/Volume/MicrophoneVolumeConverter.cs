namespace Foundation.Core.BusinessLayer.Utilities.Volume
{
    /// <summary>
    /// Scale of the MicrophoneVolume positions.
    /// </summary>
    public static class MicrophoneVolumeConverter
    {
        /// <summary>
        /// Highest position: positions run from 0 to this value.
        /// </summary>
        public const int MaxSteps = 15;

        /// <summary>
        /// Microphone volume position nearest to <paramref name="percentage"/>.
        /// </summary>
        public static int ToPosition(this int percentage)
        {
            return VolumeHelper.ToStep(percentage, MaxSteps);
        }
    }
}
