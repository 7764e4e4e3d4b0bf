using VALMEBEX.IceLink.Sdp;
using VALMEBEX.IceLink.Sdp.Rtp;

namespace VALMEBEX.IceLink.Opus
{
	//--PUBLIC--
	/// <summary>
	/// Opus encoder. Opus is the required, default, royalty-free, high-bitrate audio codec.
	/// </summary>
	public class Encoder : AudioEncoder
	{
		/// <summary>
		/// Creates the encoder with default configuration.
		/// </summary>
		public Encoder()
			: this(Format.DefaultConfig)
		{
		}

		/// <summary>
		/// -1 means the user has set no bitrate, so MaxOutputBitrate falls back to the base class.
		/// </summary>
		private int _UserSetBitrate = -1;

		/// <summary>
		/// This is the bitrate currently applied to the native encoder. It stays in step with
		/// MaxOutputBitrate on each Encode.
		/// </summary>
		private int _EncoderBitrate = 32;

		private double _PacketTime = -1;

		/// <summary>
		/// This is the smoothing weight: each report keeps 75% of the old value. For example, old
		/// 0.2 and new 0.6 gives 0.75·0.2 + 0.25·0.6 = 0.3.
		/// </summary>
		private double _PercentLossAlpha = 0.75;

		private double _PercentLossVariance = -1;

		/// <summary>
		/// Creates the encoder with a specific configuration.
		/// </summary>
		/// <param name="config">The configuration to use.</param>
		public Encoder(AudioConfig config)
			: base(new Pcm.Format(config), new Format(config))
		{
			_CodecConfig = new EncoderConfig();
		}

		//
		// INPUT
		// 

		//--PUBLIC--
		/// <summary>
		/// Creates the encoder and attaches it to an input.
		/// </summary>
		/// <param name="input">The input to attach this encoder to.</param>
		public Encoder(IAudioOutput input)
			: this(input.Config)
		{
			AddInput(input);
		}

		//
		// LABEL
		// 

		//--PUBLIC--
		/// <summary>
		/// Gets the label for debugging.
		/// </summary>
		/// <value>The label.</value>
		public override string Label
		{
			get { return "Opus Encoder"; }
		}

		//
		// QUALITY
		// 

		//--PUBLIC--
		/// <summary>
		/// Gets or sets the quality of this encoder, or its ability to compress while not affecting
		/// the integrity of the original source. Higher values increase CPU usage.
		/// </summary>
		/// <value>The quality of the encoder.</value>
		public double Quality
		{
			get
			{
				return _CodecConfig.Complexity / 10.0;
			}
			set
			{
				var config = CodecConfig;
				// The value is clamped to 0–1 and scaled to a complexity of 0–10. For example,
				// 0.55 gives (int)5.5 = 5, so reading Quality back returns 0.5.
				double passValue = value < 0 ? 0 : value > 1 ? 1 : value;
				config.Complexity = (int)(passValue * 10);
				// The copy from CodecConfig is committed only through SetCodecConfig, which also
				// stores it before the encoder exists.
				SetCodecConfig(config);
			}
		}

		//
		// BITRATE
		// 

		//--PUBLIC--
		/// <summary>
		/// Override the output bitrate of the encoder.
		/// </summary>
		/// <value>The bitrate of the output.</value>
		public override int MaxOutputBitrate
		{
			get
			{
				int baseOutput = base.MaxOutputBitrate;
				if (_UserSetBitrate >= 0)
				{
					if (baseOutput >= 0)
					{
						// When both limits are set, the smaller one wins. A negative value on
						// either side means that side has no limit.
						return MathAssistant.Min(_UserSetBitrate, baseOutput);
					}
					return _UserSetBitrate;
				}
				return baseOutput;
			}
		}

		//--PUBLIC--
		/// <summary>
		/// Changes the bitrate of the codec. Not guaranteed to be respected. If Bitrate is authoritative
		/// use a restrictive BandwidthPipe instead.
		/// </summary>
		/// <value>The bitrate.</value>
		public int Bitrate
		{
			get
			{
				return _EncoderBitrate;
			}
			set
			{
				// This only records the value. The native encoder picks it up on the next Encode
				// through MaxOutputBitrate.
				_UserSetBitrate = value;
				if (_Encoder == null)
				{
					_EncoderBitrate = _UserSetBitrate;
				}
			}
		}

		//
		// PACKET LOSS CONCEALMENT
		// 

		//--PUBLIC--
		/// <summary>
		/// The amount of guaranteed packet loss that should trigger Forward Error
		/// Correction.
		/// </summary>
		/// <value>The percent-loss to trigger FEC from.</value>
		public int PercentLossToTriggerFEC
		{
			get
			{
				return _CodecConfig.PacketLossPercent;
			}
			set
			{
				var config = CodecConfig;
				config.PacketLossPercent = value;
				// Like Quality, the change is committed through SetCodecConfig.
				SetCodecConfig(config);
			}
		}

		//--PUBLIC--
		/// <summary>
		/// Disable Forward Error Correction on this stream, even if the remote client supports it.
		/// </summary>
		/// <value><c>true</c> if [disable fec]; otherwise, <c>false</c>.</value>
		public bool DisableFec { get; set; }

		//
		// ENCODER
		// 

		private Native _Encoder;

		//--PUBLIC--
		/// <summary>
		/// Gets the codec-specific configuration used to initialize this encoder.
		/// </summary>
		/// <value>The codec configuration of the encoder.</value>
		public EncoderConfig CodecConfig
		{
			get
			{
				// Callers get a copy, so any change they make has to go back through
				// SetCodecConfig to take effect.
				return _CodecConfig.DeepCopy();
			}
		}

		//--PUBLIC--
		/// <summary>
		/// Sets the codec configuration for the encoder.
		/// </summary>
		/// <param name="config">The codec configuration to set.</param>
		/// <returns>A status code. Zero for success.</returns>
		public int SetCodecConfig(EncoderConfig config)
		{
			int status = 0;
			if (_Encoder != null)
			{
				status = _Encoder.SetEncoderConfig(config.GetNativeConfig());
			}

			if (status == 0)
			{
				// The stored config is replaced only when the native encoder accepts it, or when
				// there is no encoder yet to reject it.
				_CodecConfig = config.DeepCopy();
			}

			return status;
		}

		private EncoderConfig _CodecConfig;

		//
		// PROCESS FRAME
		// 

		//--PRIVATE--
		/// <summary>
		/// Processes control frames.
		/// </summary>
		/// <param name="controlFrames">The control frames to process.</param>
		protected override void DoProcessControlFrames(MediaControlFrame[] controlFrames)
		{
			if (_Encoder != null)
			{
				EncoderConfig config = CodecConfig;
				bool changedConfig = false;

				foreach (var controlFrame in controlFrames)
				{
					if (controlFrame is ReportControlFrame)
					{
						_ReportsReceived++;
						foreach (var reportBlock in ((ReportControlFrame)controlFrame).ReportBlocks)
						{
							// The smoothed value is fed the change in loss against
							// _LastPercentLoss, not the loss itself. _LastPercentLoss is never
							// updated in the code shown.
							_PercentLossVariance = MathAssistant.Abs(reportBlock.PercentLost - _LastPercentLoss);
							_SmoothedFractionLoss = (_PercentLossAlpha * _SmoothedFractionLoss) + ((1 - _PercentLossAlpha) * _PercentLossVariance);
							// This is scaled by 100, so the smoothed value is treated as a
							// fraction from 0 to 1.
							config.PacketLossPercent = (int)(_SmoothedFractionLoss * 100);

							// FEC is only ever switched on here, never off. It needs the remote's
							// useinbandfec, must not be disabled locally, and must reach the
							// configured threshold.
							if (!DisableFec && !config.ForwardErrorCorrection && _RemoteSupportsFec && (_SmoothedFractionLoss * 100) >= PercentLossToTriggerFEC)
							{
								if (Log.IsDebugEnabled) Log.Debug("Activating FEC for outbound Opus audio stream.");
								config.ForwardErrorCorrection = true;
								changedConfig = true;
							}
						}
					}
				}

				// The PacketLossPercent updates made above are applied only when FEC is switched
				// on at the same time.
				if (changedConfig)
				{
					SetCodecConfig(config);
				}
			}

			base.DoProcessControlFrames(controlFrames);
		}

		//--PRIVATE--
		/// <summary>
		/// Processes and forwards a frame.
		/// </summary>
		/// <param name="frame">The frame to process.</param>
		/// <param name="inputBuffer">The input buffer.</param>
		protected override void DoProcessFrame(AudioFrame frame, AudioBuffer inputBuffer)
		{
			// encode
			var buffer = Encode(inputBuffer, OutputFormat, frame.Duration, _RemoteSupportsFec);
			if (buffer != null)
			{
				frame.AddBuffer(buffer);
				RaiseFrame(frame);
				// The encoded buffer is freed right after RaiseFrame. Downstream code must copy
				// the data if it needs it later.
				buffer.DataBuffer.Free();
			}
		}

		private bool _RemoteSupportsFec;

		private AudioBuffer Encode(AudioBuffer buffer, AudioFormat outputFormat, double bufferDuration, bool enableFec)
		{
			// create encoder as necessary
			if ((_Encoder == null) || (bufferDuration != _PacketTime))
			{
				if (_Encoder != null)
				{
					_Encoder.Destroy();
				}

				// set packet time
				_PacketTime = bufferDuration;
				
				if (_Encoder == null)
				{
					Log.Debug("Creating new Opus native encoder.");
				}
				else
				{
					Log.Debug("Recreating Opus native encoder.");
				}

				_Encoder = new Native(true, Config.ClockRate, Config.ChannelCount, _PacketTime);

				// configure
				EncoderConfig config = CodecConfig;
				config.ForwardErrorCorrection = enableFec && !DisableFec && (_SmoothedFractionLoss * 100) >= PercentLossToTriggerFEC;
				// The config is reapplied on every rebuild, so FEC may be reset to what the remote
				// supports, the local flag and the loss threshold allow, even if it was switched on
				// earlier.
				SetCodecConfig(config);
				_Encoder.Bitrate = _EncoderBitrate;
			}

			// allow bitrate to be overridden
			var outputBitrate = MaxOutputBitrate;
			// A value of zero or less means no limit, so the current encoder bitrate is kept.
			if ((outputBitrate > 0) && (outputBitrate != _EncoderBitrate))
			{
				Log.Debug("Changing Opus encoder bitrate from " + _EncoderBitrate.ToString() + " to " + outputBitrate.ToString());
				_Encoder.Bitrate = outputBitrate;
				_EncoderBitrate = outputBitrate;
			}

			// encode buffer
			var encodedBuffer = _Encoder.Encode(buffer, outputFormat);
			if (encodedBuffer != null)
			{
				encodedBuffer.DataBuffer.LittleEndian = outputFormat.LittleEndian;
				return encodedBuffer;
			}
			return null;
		}

		private long _ReportsReceived;
		private double _SmoothedFractionLoss;
		private double _LastPercentLoss;

		//--PRIVATE--
		/// <summary>
		/// Releases resources and destroys unmanaged resources.
		/// This method is called when the object is still alive.
		/// That makes this method 100% safe to implement the finalization logic.
		/// Be very careful and make sure you know what you are doing when overriding this method.
		/// </summary>
		protected override void DoDestroy()
		{
			if (_Encoder != null)
			{
				_Encoder.Destroy();
				_Encoder = null;
			}
		}

		//
		// PROCESS SDP
		// 

		/// <summary>
		/// Processes an SDP media description.
		/// </summary>
		/// <param name="mediaDescription">The SDP media description.</param>
		/// <param name="isOffer">Whether or not the SDP is an offer.</param>
		/// <param name="isLocalDescription">Whether or not the SDP was generated by this client.</param>
		/// <returns>An error or <c>null</c> if successful.</returns>
		protected override Error DoProcessSdpMediaDescription(MediaDescription mediaDescription, bool isOffer, bool isLocalDescription)
		{
			// get rtp map
			MapAttribute rtpMap = mediaDescription.GetRtpMapAttribute(OutputFormat.Name, OutputFormat.ClockRate, OutputFormat.Parameters);
			if (rtpMap != null)
			{
				// get fmtp
				FormatParametersAttribute fmtp = rtpMap.RelatedFormatParametersAttribute;

				// answer or offer from remote
				if ((!isLocalDescription) && (fmtp != null))
				{
					string useInbandFec;
					if (fmtp.TryGetFormatSpecificParameter("useinbandfec", out useInbandFec))
					{
						int useInbandFecInt = 0;
						if (ParseAssistant.TryParseIntegerValue(useInbandFec, out useInbandFecInt))
						{
							_RemoteSupportsFec = useInbandFecInt > 0;
						}
					}
				}
			}
			return null;
		}
	}
}
