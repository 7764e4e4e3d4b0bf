using WSA.Foundation.Bluetooth.Abstractions;

namespace Component.HaDataProvider.Abstractions
{
    public static class DataLoggingExtensions
    {
        /// <summary>
        /// The hearing system's data logging, null when the system has none.
        /// </summary>
        public static IDataLoggingExtension DataLogging(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IDataLoggingExtension>();
    }
}
