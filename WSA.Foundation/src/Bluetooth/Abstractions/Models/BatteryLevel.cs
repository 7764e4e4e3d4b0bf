namespace WSA.Foundation.Bluetooth.Abstractions.Models
{
    public class BatteryLevel
    {
        /// <summary>
        /// Charge of one hearing aid in percent (0..100).
        /// </summary>
        public int Percentage { get; set; }
    }
}
