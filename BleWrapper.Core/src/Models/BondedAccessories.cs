namespace BleWrapper.Core.Models
{
    /// <summary>
    /// Model for the bonded accessories
    /// </summary>
    public class BondedAccessories
    {
        /// <summary>
        /// Gets a value indicating whether the PhoneClip is bonded
        /// </summary>
        public bool PhoneClipAvailable { get; internal set; }

        /// <summary>
        /// Gets a value indicating how many TvBoxes are bonded
        /// </summary>
        public int NumberOfTvBoxes { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BondedAccessories"/> class
        /// </summary>
        /// <param name="numberOfTvBoxes">The number of TV boxes</param>
        /// <param name="phoneClipAvailable">A value indicating whether the phone clip is stored in the bonding table</param>
        public BondedAccessories(int numberOfTvBoxes, bool phoneClipAvailable)
        {
            NumberOfTvBoxes = numberOfTvBoxes;
            PhoneClipAvailable = phoneClipAvailable;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // When the clip is available, the empty string leaves a double space, as in "Phone
            // Clip  available; # TV Boxes = 2".
            return $"Phone Clip {(PhoneClipAvailable ? string.Empty : "not")} available; # TV Boxes = {NumberOfTvBoxes}";
        }
    }
}
