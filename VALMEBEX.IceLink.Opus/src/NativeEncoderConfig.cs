// The native encoder settings of the Opus wrapper, missing from this folder: the values handed to libopus through opus_encoder_ctl.

namespace VALMEBEX.IceLink.Opus
{
    /// <summary>
    /// Settings handed to the native Opus encoder; -1000 (OPUS_AUTO) lets the library choose.
    /// </summary>
    internal class NativeEncoderConfig
    {
        public int Application { get; set; } = ApplicationType.Voip.Value;
        public int ForceChannels { get; set; } = OpusAuto.Value;
        public int MaxBandwidth { get; set; } = Opus.Bandwidth.FullBand.Value;
        public int Bandwidth { get; set; } = OpusAuto.Value;
        public int Dtx { get; set; }
        public int Complexity { get; set; } = 10;
        public int ForwardErrorCorrection { get; set; }
        public int PacketLossPercent { get; set; }
        public int IsVbr { get; set; } = 1;
        public int UseConstrainedVBR { get; set; } = 1;
        public int Signal { get; set; } = OpusAuto.Value;
        public int ExpertFrameDuration { get; set; } = Opus.ExpertFrameDuration.Argument.Value;
        public int IsPredictionDisabled { get; set; }

        public NativeEncoderConfig DeepCopy()
        {
            return (NativeEncoderConfig)MemberwiseClone();
        }
    }
}

