// Stand-in for the VALMEBEX.IceLink SDK's H.264 helpers: the format, profile-level-id and key-frame detection in Annex B streams.
using System;
using System.Globalization;

namespace VALMEBEX.IceLink.H264
{
    public class Format : VideoFormat
    {
        public Format()
            : base("H264")
        {
            IsPacketized = true;
        }
    }

    public static class ProfileIdc
    {
        public const int Baseline = 66;
        public const int Main = 77;
        public const int High = 100;
    }

    /// <summary>
    /// The SDP profile-level-id: profile_idc, profile-iop and level_idc as six hex digits, e.g. "42e01f".
    /// </summary>
    public class ProfileLevelId
    {
        public ProfileLevelId(int profileIdc, int profileIop, int levelIdc)
        {
            ProfileIdc = profileIdc;
            ProfileIop = profileIop;
            LevelIdc = levelIdc;
        }

        public ProfileLevelId(string hex)
            : this(int.Parse(hex.Substring(0, 2), NumberStyles.HexNumber), int.Parse(hex.Substring(2, 2), NumberStyles.HexNumber), int.Parse(hex.Substring(4, 2), NumberStyles.HexNumber))
        {
        }

        public int ProfileIdc { get; private set; }
        public int ProfileIop { get; private set; }
        public int LevelIdc { get; private set; }

        public override string ToString()
        {
            return ProfileIdc.ToString("x2") + ProfileIop.ToString("x2") + LevelIdc.ToString("x2");
        }
    }

    public static class Utility
    {
        /// <summary>
        /// True when the Annex B stream holds an IDR slice or a sequence parameter set.
        /// </summary>
        public static bool IsKeyFrame(DataBuffer dataBuffer)
        {
            var data = dataBuffer.Data;
            int end = dataBuffer.Index + dataBuffer.Length;
            for (int i = dataBuffer.Index; i + 3 < end; i++)
            {
                if (data[i] == 0 && data[i + 1] == 0 && data[i + 2] == 1)
                {
                    int nalType = data[i + 3] & 0x1f;
                    if (nalType == 5 || nalType == 7)
                    {
                        return true;
                    }
                    i += 2;
                }
            }
            return false;
        }
    }
}
