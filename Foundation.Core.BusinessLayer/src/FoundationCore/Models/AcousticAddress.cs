namespace Foundation.Core.Models
{
    /// <summary>
    /// Acoustic (ARC) address of a hearing aid.
    /// </summary>
    public class AcousticAddress
    {
        public AcousticAddress(byte address)
        {
            Address = address;
        }

        public byte Address { get; }

        public override string ToString()
        {
            return Address.ToString();
        }
    }
}
