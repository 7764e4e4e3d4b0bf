using System;
using System.Linq;

using VALMEBEX.IceLink;
using VALMEBEX.IceLink.Sdp;
using VALMEBEX.IceLink.Sdp.Rtp;

namespace VALMEBEX.IceLink.OpenH264
{
	/// <summary>
	/// A video encoder.
	/// </summary>
	public class Encoder : VideoEncoder
	{
		private EncoderConfig _CodecConfig;
		
		private Native _Encoder;

		/// <summary>
		/// The codec configuration.
		/// </summary>
		public EncoderConfig CodecConfig {
			get {
				//don't let anyone change configuration without going through codec
				return _CodecConfig.DeepCopy ();
			}
		}

		/// <summary>
		/// Specifies whether to force the generation of
		/// the next keyframe.
		/// </summary>
		public override bool ForceKeyFrame {
			get {
				return _Encoder.ForceKeyFrame;
			} set {
				_Encoder.ForceKeyFrame = value;
			}
		}

		/// <summary>
		/// -1 means no bitrate set by the caller; any value 0 or above counts as a user limit.
		/// </summary>
		private int _UserSetBitrate = -1;

		/// <summary>
		/// Gets the max configured output bitrate for this component.
		/// </summary>
		public override int MaxOutputBitrate {
			get {
				// A negative base value is treated as no configured limit.
				int configBitrate = base.MaxOutputBitrate;
				if (_UserSetBitrate >= 0) {
					if (configBitrate >= 0) {
						// Both limits apply, so the lower wins: user 800, config 500 gives 500.
						return MathAssistant.Min (_UserSetBitrate, configBitrate);
					} else {
						return _UserSetBitrate;
					}
				} else {
					return configBitrate;
				}
			}
		}
		
		private double _Quality = 0.5;

		/// <summary>
		/// The quality of the generated video. [0.0, 1.0].
		/// </summary>
		public double Quality {
			get {
				return _Quality;
			} set {
				// Thresholds: below 0.4 is Low, below 0.8 is Medium, otherwise High; 0.5 gives
				// Medium and 0.9 gives High.
				ComplexityMode mode = (value < 0.4 ? ComplexityMode.Low : (value < 0.8 ? ComplexityMode.Medium : ComplexityMode.High));
				int result = _Encoder.SetComplexityMode (mode);
				if (result != 0) {
					// Thrown before any state changes, so a failed set leaves both quality and the
					// stored configuration as they were.
					throw new System.Exception (string.Format ("Setting quality for the OpenH264 encoder failed with code {0}.", result));
				}
				_CodecConfig.ComplexityMode = mode;
				_Quality = value;
			}
		}
		
		/// <summary>
		/// The current realized output bitrate. May throw an <see
		/// cref="System.Exception"/> if you set the bitrate and the setting of
		/// the bitrate fails.
		/// </summary>
		public int Bitrate {
			get {
				return _Encoder.Bitrate;
			} set {
				// Stored before the native call so MaxOutputBitrate sees the user limit even if
				// the native set fails.
				_UserSetBitrate = value;
				_Encoder.Bitrate = value;
			}
		}

		/// <summary>
		/// The profile-level-id.
		/// </summary>
		public H264.ProfileLevelId ProfileLevelId { get; private set; }

		/// <summary>
		/// An array of supported profile idcs.
		/// </summary>
		public int[] SupportedProfileIdcs { get; private set; }

		/// <summary>
		/// A user-friendly label for this component.
		/// </summary>
		public override string Label {
			get {
				return "OpenH264 Encoder";
			}
		}
		
		/// <summary>
		/// Constructs an encoder instance.
		/// </summary>
		public Encoder()
			: base(VideoFormat.I420, new VALMEBEX.IceLink.H264.Format())
		{
			// true selects encoder mode on the shared native wrapper.
			_Encoder = new Native(true);

			// Starting profile-level-id; remote descriptions can replace it through
			// UpdateProfileLevelId.
			ProfileLevelId = new H264.ProfileLevelId(66, 224, 31);

			// Only Baseline is accepted, so a remote profile of any other kind is rejected in SDP
			// processing.
			SupportedProfileIdcs = new int[] { H264.ProfileIdc.Baseline };
			
			EncoderConfig config = new EncoderConfig();
			SetCodecConfig(config);
		}

		public Encoder(IVideoOutput input)
		    : this()
		{
		    AddInput(input);
		}

		protected override void DoDestroy ()
		{
			_Encoder.Destroy ();
			_Encoder = null;
		}

		/// <summary>
		/// Applies the configuration to this codec instance.
		/// </summary>
		/// <param name="config">The new codec configuration.</param>
		/// <returns>The configuration result.</returns>
		public int SetCodecConfig (EncoderConfig config)
		{
			int result = _Encoder.SetEncoderConfig (config.GetNativeConfig ());

			// Stops at the first nonzero result, and ApplyEncoderConfig then does not run.
			for (int i = 0; i < config.SpatialLayers.Length && result == 0; ++i) {
				result = _Encoder.SetEncoderSpatialLayerConfig (config.SpatialLayers [i].GetNativeConfig (), i);
			}
			
			if (result == 0) {
				result = _Encoder.ApplyEncoderConfig ();
			}

			if (result == 0) {
				_CodecConfig = config.DeepCopy ();
				// Quality is derived back from the complexity mode: Low 0.0, Medium 0.5, High 1.0;
				// these land in the same bands the Quality setter uses.
				_Quality = (_CodecConfig.ComplexityMode == ComplexityMode.Low ? 0.0 : (_CodecConfig.ComplexityMode == ComplexityMode.Medium ? 0.5 : 1.0));
			}

			return result;
		}

		protected override void DoProcessFrame (VideoFrame frame, VideoBuffer inputBuffer)
		{
			int maxOutputBitrate = MaxOutputBitrate;
			// Bitrate is compared on every frame, so changes to the limits take effect on the next
			// frame; zero or negative leaves the encoder rate unchanged.
			if (maxOutputBitrate > 0 && maxOutputBitrate != _Encoder.Bitrate) {
				Log.Debug ("Changing OpenH264 encoder bitrate from " + _Encoder.Bitrate + " to " + maxOutputBitrate);
				_Encoder.Bitrate = maxOutputBitrate;
			}
			
			VideoBuffer output = _Encoder.Encode (inputBuffer.ToPlanar (), OutputFormat);
			if (output != null) {
				if (H264.Utility.IsKeyFrame (output.DataBuffer)) {
					Log.Debug ("Encoder generated H.264 keyframe.");
				}

				frame.AddBuffer (output);
				RaiseFrame(frame);
				// The encoded buffer is released after RaiseFrame; consumers must copy any data
				// they keep.
				output.DataBuffer.Free ();
			}
		}

		protected override Error DoProcessSdpMediaDescription (MediaDescription mediaDescription, bool isOffer, bool isLocalDescription)
		{
			base.DoProcessSdpMediaDescription (mediaDescription, isOffer, isLocalDescription);

			//apply a profile level id for each map attribute
			MapAttribute[] mapAttributes = mediaDescription.GetRtpMapAttributes(OutputFormat.Name, OutputFormat.ClockRate, OutputFormat.Parameters);
			if (mapAttributes != null) {
				for (int i = 0; i < mapAttributes.Length; i++) {
					MapAttribute mapAttribute = mapAttributes [i];
					FormatParametersAttribute formatParametersAttribute = mapAttribute.RelatedFormatParametersAttribute;
					if (formatParametersAttribute == null) {
						formatParametersAttribute = new FormatParametersAttribute(mapAttribute.PayloadType);
						mapAttribute.RelatedFormatParametersAttribute = formatParametersAttribute;
					}
					string profileLevelIdHex = null;
					formatParametersAttribute.TryGetFormatSpecificParameter ("profile-level-id", out profileLevelIdHex);
					// Both local and remote descriptions are read here; an existing value must
					// pass the profile check, a missing one gets the current ProfileLevelId.
					if (profileLevelIdHex != null) {
						Error profileLevelIdError = UpdateProfileLevelId (new H264.ProfileLevelId (profileLevelIdHex));
						if (profileLevelIdError != null) {
							// The first unsupported id ends processing, so later map attributes
							// are left untouched.
							return profileLevelIdError;
						}
					} else {
						formatParametersAttribute.SetFormatSpecificParameter ("profile-level-id", ProfileLevelId.ToString ());
					}
				}
			}

			return null;
		}

		private Error UpdateProfileLevelId (H264.ProfileLevelId profileLevelId)
		{
			// Only the profile part is checked; any level paired with a supported profile is
			// accepted.
			foreach (int supportedProfileIdc in SupportedProfileIdcs) {
				if (profileLevelId.ProfileIdc == supportedProfileIdc) {
					ProfileLevelId = profileLevelId;
					return null;
				}
			}

			return new Error (ErrorCode.MediaFormatBadProfileLevelId, new System.Exception (string.Format ("Profile level id {0} not supported.", profileLevelId.ProfileIdc)));
		}
	}

}
