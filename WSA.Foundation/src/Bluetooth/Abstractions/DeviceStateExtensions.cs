namespace WSA.Foundation.Bluetooth.Abstractions
{
    public static class DeviceStateExtensions
    {
        /// <summary>
        /// Connection and bond state of the hearing aids, as the BLE stack reports them.
        /// </summary>
        public static IDeviceStateExtension DeviceState(this IHearingSystem hearingSystem) => hearingSystem.GetExtension<IDeviceStateExtension>();
    }
}
