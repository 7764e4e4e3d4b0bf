using WSA.Foundation.Bluetooth.Abstractions;

namespace WSA.Foundation.Bluetooth.DigitalAssistant
{
    public static class DigitalAssistantExtensions
    {
        /// <summary>
        /// The digital assistant feature of the hearing system; null when it has not got it.
        /// </summary>
        public static IDigitalAssistantExtension DigitalAssistant(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IDigitalAssistantExtension>();
    }
}
