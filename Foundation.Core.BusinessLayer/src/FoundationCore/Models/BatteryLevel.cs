namespace Foundation.Core.Models
{
    /// <summary>
    /// Battery charge of a hearing aid in percent.
    /// </summary>
    public class BatteryLevel
    {
        public BatteryLevel(int percentage)
        {
            Percentage = percentage;
        }

        public int Percentage { get; }
    }
}
