using System.Text;

using VALMEBEX.IceLink;
using VALMEBEX.IceLink.Sdp;
using VALMEBEX.IceLink.Sdp.Rtp;

namespace VALMEBEX.IceLink.OpenH264
{
	/// <summary>
	/// A video decoder.
	/// </summary>
	public class Decoder : VideoDecoder
	{
		/// <summary>
		/// Handle to the native codec; it is null after DoDestroy, so every member that reaches it
		/// must not run after destruction.
		/// </summary>
		private Native _Decoder;

		private DecoderConfig _CodecConfig;

		/// <summary>
		/// The codec configuration.
		/// </summary>
		public DecoderConfig CodecConfig {
			get {
				//don't let anyone change configuration without going through codec
				return _CodecConfig.DeepCopy();
			}
		}

		/// <summary>
		/// Denotes whether or not the decoder needs a keyframe.
		/// </summary>
		public bool NeedsKeyFrame {
			get {
				return _Decoder.NeedsKeyFrame;
			}
			private set {
				_Decoder.NeedsKeyFrame = value;
			}
		}

		/// <summary>
		/// A user-friendly label for this component.
		/// </summary>
		public override string Label {
			get {
				return "OpenH264 Decoder";
			}
		}

		/// <summary>
		/// Creates a new stream instance.
		/// </summary>
		public Decoder() : base(new VALMEBEX.IceLink.H264.Format(), VideoFormat.I420)
		{
			// The false argument selects decoder mode on the shared native wrapper; the encoder
			// passes true.
			_Decoder = new Native(false);

            DecoderConfig config = new DecoderConfig();
            // The default configuration goes through SetCodecConfig so _CodecConfig is only set
            // when native setup returns 0; a failure leaves it null and CodecConfig then throws.
            SetCodecConfig(config);
		}

        public Decoder(IVideoOutput input)
            : this()
        {
            AddInput(input);
        }

		/// <summary>
		/// Applies the configuration to this codec instance.
		/// </summary>
		/// <param name="config">The new codec configuration.</param>
		/// <returns>The result.</returns>
		public int SetCodecConfig (DecoderConfig config)
        {
            // A nonzero result leaves the previous configuration stored, so the copy held here
            // always matches what the native side accepted.
            int result = _Decoder.SetDecoderConfig(config.GetNativeConfig());
            if (result == 0)
				_CodecConfig = config.DeepCopy();
            return result;
        }

		protected override void DoProcessFrame(VideoFrame frame, VideoBuffer inputBuffer)
		{
			base.DoProcessFrame(frame, inputBuffer);
			// When decoding is delayed the frame only goes to the base handling and no keyframe
			// request is sent.
			if (!DelayDecode)
			{
				VideoBuffer output = _Decoder.Decode(inputBuffer, OutputFormat);
				if (output != null)
				{
					frame.AddBuffer(output);
					RaiseFrame(frame);
					// The native output buffer is released only after RaiseFrame returns, so
					// downstream consumers must copy data they keep.
					output.DataBuffer.Free();
				}
				// Checked after every decode attempt, including ones that produced no output, so a
				// lost frame triggers a request promptly.
				if (NeedsKeyFrame) {
					SendKeyFrameRequest("H.264 decoder needs a keyframe.");
				}
			}
		}

		protected override bool IsKeyFrame(VALMEBEX.IceLink.DataBuffer dataBuffer)
		{
			return H264.Utility.IsKeyFrame(dataBuffer);
		}

		protected override Error DoProcessSdpMediaDescription (MediaDescription mediaDescription, bool isOffer, bool isLocalDescription)
		{
			base.DoProcessSdpMediaDescription (mediaDescription, isOffer, isLocalDescription);

			// Only local descriptions get a default; remote values are left as offered.
			if (isLocalDescription) {
				//apply a profile level id for each map attribute
				MapAttribute[] mapAttributes = mediaDescription.GetRtpMapAttributes(InputFormat.Name, InputFormat.ClockRate, InputFormat.Parameters);
				if (mapAttributes != null) {
					for (int i = 0; i < mapAttributes.Length; i++) {
						MapAttribute mapAttribute = mapAttributes [i];
						FormatParametersAttribute formatParametersAttribute = mapAttribute.RelatedFormatParametersAttribute;
						if (formatParametersAttribute == null) {
							formatParametersAttribute = new FormatParametersAttribute (mapAttribute.PayloadType);
							mapAttribute.RelatedFormatParametersAttribute = formatParametersAttribute;
						}
						string profileLevelIdHex = null;
						formatParametersAttribute.TryGetFormatSpecificParameter ("profile-level-id", out profileLevelIdHex);
						if (profileLevelIdHex == null) {
							formatParametersAttribute.SetFormatSpecificParameter (
								"profile-level-id",
								new H264.ProfileLevelId(66, 224, 31).ToString()
							);
						}
					}
				}
			}

			return null;
		}

		protected override void DoDestroy ()
		{
			_Decoder.Destroy ();
			_Decoder = null;
		}
	}
}
