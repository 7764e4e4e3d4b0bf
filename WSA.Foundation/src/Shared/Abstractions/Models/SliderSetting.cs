namespace WSA.Foundation.Shared.Abstractions.Models
{
    public class SliderSetting
    {
        /// <summary>
        /// Position of the control on its slider; null when the hearing aid does not report one.
        /// </summary>
        public int? SliderValue { get; set; }
    }
}
