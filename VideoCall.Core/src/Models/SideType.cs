namespace VideoCall.Core.Models
{
    /// <summary>
    /// Hearing-aid side setup; Left is the zero default, so an unset value reads as Left.
    /// </summary>
    public enum SideType
    {
        /// <summary>
        /// For single sided hearing system, or unknown
        /// </summary>
        Left = 0,
        Right = 1,
        Both = 2,
        /// <summary>
        /// For outbound calls
        /// </summary>
        None = 3
    }
}
