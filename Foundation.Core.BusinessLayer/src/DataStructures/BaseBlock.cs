namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// A block of an answer: <see cref="Length"/> bytes from byte <see cref="StartIndex"/>, copied
    /// into <see cref="ByteArray"/> by the answer parser. Its fields are <see cref="BlockInt"/> and
    /// <see cref="BlockBool"/> bit ranges inside these bytes.
    /// </summary>
    public class BaseBlock
    {
        public BaseBlock(int startIndex, int length)
        {
            StartIndex = startIndex;
            Length = length;
        }

        public int StartIndex { get; }

        public int Length { get; }

        public byte[] ByteArray { get; set; }
    }
}
