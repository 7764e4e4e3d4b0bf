/*
 * Holds one anonymous identifier as two unsigned 32-bit halves, Low and High.
 */
namespace DRALADEX.Core.Services.AnonymousHiId
{
    public class AnonymousHiId
    {
        public uint Low { get; set; }

        public uint High { get; set; }
    }
}
