// The native encoder settings of the Opus wrapper, missing from this folder: the values handed to libopus through opus_encoder_ctl.

namespace VALMEBEX.IceLink.Opus
{
    /// <summary>
    /// Settings handed to the native Opus encoder; -1000 (OPUS_AUTO) lets the library choose.
    /// </summary>
    internal class NativeEncoderConfig
    {
        public int Application { get; set; } = 2048;
        public int ForceChannels { get; set; } = -1000;
        public int MaxBandwidth { get; set; } = 1105;
        public int Bandwidth { get; set; } = -1000;
        public int Dtx { get; set; }
        public int Complexity { get; set; } = 10;
        public int ForwardErrorCorrection { get; set; }
        public int PacketLossPercent { get; set; }
        public int IsVbr { get; set; } = 1;
        public int UseConstrainedVBR { get; set; } = 1;
        public int Signal { get; set; } = -1000;
        public int ExpertFrameDuration { get; set; } = 5000;
        public int IsPredictionDisabled { get; set; }

        public NativeEncoderConfig DeepCopy()
        {
            return (NativeEncoderConfig)MemberwiseClone();
        }
    }
}

