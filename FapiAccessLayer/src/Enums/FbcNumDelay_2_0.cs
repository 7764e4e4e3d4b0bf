namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FbcNumDelay for param {2.0}.
    /// </summary>
    public enum FbcNumDelay_2_0
    {
        /// <summary>
        /// The delay is twice the value in samples, from 0 up to 14.
        /// </summary>
        _0samples,
        _2samples,
        _4samples,
        _6samples,
        _8samples,
        _10samples,
        _12samples,
        _14samples,
    }
}
