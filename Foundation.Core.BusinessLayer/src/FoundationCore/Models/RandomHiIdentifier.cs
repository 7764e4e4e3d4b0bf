namespace Foundation.Core.Models
{
    /// <summary>
    /// The random identifier a hearing aid keeps for anonymous data collection, read as a low and a high 32 bit half.
    /// </summary>
    public class RandomHiIdentifier
    {
        public RandomHiIdentifier(uint lowerPart, uint higherPart)
        {
            LowerPart = lowerPart;
            HigherPart = higherPart;
        }

        public uint LowerPart { get; }

        public uint HigherPart { get; }

        public override string ToString() => $"{HigherPart:X8}{LowerPart:X8}";
    }
}
