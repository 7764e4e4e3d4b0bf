namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// A flag of <see cref="Length"/> bits (normally one) from bit <see cref="StartIndex"/> of a
    /// <see cref="BaseBlock"/>.
    /// </summary>
    public class BlockBool
    {
        public BlockBool(int startIndex, int length)
        {
            StartIndex = startIndex;
            Length = length;
        }

        public int StartIndex { get; }

        public int Length { get; }

        public bool Value { get; set; }
    }
}
