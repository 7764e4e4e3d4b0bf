namespace WSA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// A TV streamer bonded to a hearing aid.
    /// </summary>
    public class TvStreamer
    {
        public TvStreamer(string address, string name)
        {
            Address = address;
            Name = name;
        }

        /// <summary>
        /// The streamer's Bluetooth address, as the hearing aid's bonding table holds it.
        /// </summary>
        public string Address { get; }

        public string Name { get; }

        /// <summary>
        /// The name shown in lists; the address when the streamer has no name.
        /// </summary>
        public override string ToString() => string.IsNullOrEmpty(Name) ? Address : Name;
    }
}
