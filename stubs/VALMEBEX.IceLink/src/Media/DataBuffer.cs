// Stand-in for the VALMEBEX.IceLink SDK's DataBuffer: a slice of a byte array.
using System;

namespace VALMEBEX.IceLink
{
    public class DataBuffer
    {
        private DataBuffer(byte[] data, int index, int length, bool littleEndian)
        {
            Data = data;
            Index = index;
            Length = length;
            LittleEndian = littleEndian;
        }

        public byte[] Data { get; private set; }
        public int Index { get; private set; }
        public int Length { get; private set; }
        public bool LittleEndian { get; set; }
        public bool IsFree { get; private set; }

        public static DataBuffer Wrap(byte[] data) { return Wrap(data, false); }
        public static DataBuffer Wrap(byte[] data, bool littleEndian) { return new DataBuffer(data, 0, data.Length, littleEndian); }
        public static DataBuffer Wrap(byte[] data, int index, int length, bool littleEndian) { return new DataBuffer(data, index, length, littleEndian); }
        public static DataBuffer Allocate(int length, bool littleEndian) { return new DataBuffer(new byte[length], 0, length, littleEndian); }

        public short Read16Signed(int offset)
        {
            int i = Index + offset;
            return LittleEndian ? (short)(Data[i] | (Data[i + 1] << 8)) : (short)((Data[i] << 8) | Data[i + 1]);
        }

        public void Write16Signed(short value, int offset)
        {
            int i = Index + offset;
            if (LittleEndian) { Data[i] = (byte)value; Data[i + 1] = (byte)(value >> 8); }
            else { Data[i] = (byte)(value >> 8); Data[i + 1] = (byte)value; }
        }

        public byte[] ToArray()
        {
            var copy = new byte[Length];
            Buffer.BlockCopy(Data, Index, copy, 0, Length);
            return copy;
        }

        public DataBuffer Clone()
        {
            return new DataBuffer(ToArray(), 0, Length, LittleEndian);
        }

        /// <summary>
        /// Gives the buffer back; its data must no longer be used.
        /// </summary>
        public void Free()
        {
            IsFree = true;
        }
    }
}
