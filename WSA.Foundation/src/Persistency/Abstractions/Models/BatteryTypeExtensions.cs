namespace WSA.Foundation.Persistency.Abstractions.Models
{
    public static class BatteryTypeExtensions
    {
        /// <summary>
        /// Only lithium-ion and nickel-metal-hydride batteries are charged in the hearing aid.
        /// </summary>
        public static bool IsRechargeable(this BatteryType batteryType)
        {
            return batteryType == BatteryType.Lion || batteryType == BatteryType.Nimh;
        }
    }
}
