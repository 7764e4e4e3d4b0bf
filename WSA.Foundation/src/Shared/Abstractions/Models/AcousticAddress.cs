namespace WSA.Foundation.Shared.Abstractions.Models
{
    public class AcousticAddress
    {
        /// <summary>
        /// Address a hearing aid answers to on the acoustic channel.
        /// </summary>
        public int Address { get; set; }
    }
}
