namespace WSA.Foundation.Bluetooth.Abstractions
{
    public static class TvStreamerExtensions
    {
        /// <summary>
        /// The hearing system's TV streamers, null when the system has none.
        /// </summary>
        public static ITvStreamerExtension TvStreamer(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<ITvStreamerExtension>();
    }
}
