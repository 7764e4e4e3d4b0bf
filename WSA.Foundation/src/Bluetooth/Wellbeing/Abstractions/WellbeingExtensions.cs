/*
 * Gets the wellbeing feature of a hearing system by asking the system for that extension.
 */
using WSA.Foundation.Bluetooth.Abstractions;

namespace WSA.Foundation.Bluetooth.Wellbeing.Abstractions
{
    public static class WellbeingExtensions
    {
        public static IWellbeingExtension Wellbeing(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IWellbeingExtension>();
    }
}
