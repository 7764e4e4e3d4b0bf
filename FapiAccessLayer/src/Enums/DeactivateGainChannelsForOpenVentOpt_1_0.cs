namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DeactivateGainChannelsForOpenVentOpt for param {1.0}.
    /// </summary>
    public enum DeactivateGainChannelsForOpenVentOpt_1_0
    {
        /// <summary>
        /// With no explicit values, no is 0 and yes is 1, so reordering these members changes the
        /// number sent for each choice.
        /// </summary>
        no,
        yes,
    }
}
