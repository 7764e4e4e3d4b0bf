namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// An unsigned number of <see cref="Length"/> bits from bit <see cref="StartIndex"/> of a
    /// <see cref="BaseBlock"/>.
    /// </summary>
    public class BlockInt
    {
        public BlockInt(int startIndex, int length)
        {
            StartIndex = startIndex;
            Length = length;
        }

        public int StartIndex { get; }

        public int Length { get; }

        public int Value { get; set; }
    }
}
