namespace VALMEBEX.IceLink.Opus
{
	//--PUBLIC--
	/// <summary>
	/// Codec configuration parameters.
	/// </summary>
	public sealed class EncoderConfig
	{
		/// <summary>
		/// The typed option fields and the integers in _Config must stay in step. Every setter
		/// writes to both.
		/// </summary>
		private NativeEncoderConfig _Config = new NativeEncoderConfig();
		private ApplicationType _Application;
		private Signal _Signal;
		private ExpertFrameDuration _ExpertFrameDuration;
		private Bandwidth _MaxBandwidth;
		private Bandwidth _Bandwidth;

		/// <summary>
		/// Initializes a new instance of the <see cref="EncoderConfig"/> class.
		/// </summary>
		public EncoderConfig()
		{
			// Assigning to the fields directly skips the setters, so _Config keeps its own
			// defaults for these options and is not synced here.
			_Application = ApplicationType.Voip;
			_Signal = Signal.Voice;
			_ExpertFrameDuration = ExpertFrameDuration.Argument;
			_MaxBandwidth = Bandwidth.FullBand;
			_Bandwidth = Bandwidth.FullBand;
		}

		/// <summary>
		/// Gets the value for Auto.
		/// </summary>
		/// <value>The Auto value.</value>
		public static int Auto
		{
			get { return OpusAuto.Value; }
		}

		/// <summary>
		/// Gets or sets the application. Defaults to VOIP.
		/// </summary>
		/// <value>The application.</value>
		public ApplicationType Application
		{
			get
			{
				return _Application;
			}
			set
			{
				_Application = value;
				_Config.Application = value.Value;
			}
		}

		/// <summary>
		/// Gets or sets the force number of channels. Setting this value to 1 or 2 will force a mono or
		/// stereo signal. Defaults to auto.
		/// </summary>
		/// <value>The force channels.</value>
		public int ForceChannels
		{
			get
			{
				return _Config.ForceChannels;
			}
			set
			{
				_Config.ForceChannels = value;
			}
		}

		/// <summary>
		/// Gets or sets the maximum bandwidth that is supported for encoding.
		/// </summary>
		/// <value>The maximum bandwidth.</value>
		public Bandwidth MaxBandwidth
		{
			get
			{
				return _MaxBandwidth;
			}
			set
			{
				_MaxBandwidth = value;
				_Config.MaxBandwidth = value.Value;
			}
		}

		/// <summary>
		/// Gets or sets the bandwidth to use for encoding. If this is Auto, automatic bandwidth switching
		/// is enabled, and will begin saving bandwidth once more audio encoding work has been completed.
		/// </summary>
		/// <value>The bandwidth.</value>
		public Bandwidth Bandwidth
		{
			get
			{
				return _Bandwidth;
			}
			set
			{
				_Bandwidth = value;
				_Config.Bandwidth = value.Value;
			}
		}

		/// <summary>
		/// Gets or sets whether or not discontinuous transmission is in use. By default, this is auto. Enabling this
		/// encoding can save space and network bandwidth, but may introduce small dips in audio quality.
		/// </summary>
		/// <value>The discontinuous transmission flag.</value>
		public int Dtx
		{
			get
			{
				return _Config.Dtx;
			}
			set
			{
				_Config.Dtx = value;
			}
		}

		/// <summary>
		/// Gets or sets the complexity setting of the codec. This setting can be altered to perform less work
		/// on the incoming audio samples resulting in CPU savings for each audio stream in exchange for
		/// lower quality outbound encoded audio.
		/// </summary>
		/// <value>The complexity.</value>
		public int Complexity
		{
			get
			{
				return _Config.Complexity;
			}
			set
			{
				_Config.Complexity = value;
			}
		}

		/// <summary>
		/// Gets or sets whether or not transmission should use Forward Error Correction. This has the
		/// effect of increasing the default configured bandwidth usage in exchange for being resilient
		/// against packet loss.
		/// </summary>
		/// <value>The forward error correction flag.</value>
		public bool ForwardErrorCorrection
		{
			get
			{
				return _Config.ForwardErrorCorrection == 1;
			}
			set
			{
				_Config.ForwardErrorCorrection = value ? 1 : 0;
			}
		}

		/// <summary>
		/// Gets or sets the packet-loss-percent that should be used for tweaking bandwidth allocation
		/// for sufficient FEC output. Note, this value is not designed to be updated mid-stream. Please
		/// set it once before enabling FEC.
		/// </summary>
		/// <value>The packet-loss-percent.</value>
		public int PacketLossPercent
		{
			get
			{
				return _Config.PacketLossPercent;
			}
			set
			{
				_Config.PacketLossPercent = value;
			}
		}

		/// <summary>
		/// Gets or sets whether or not VBR should be used. VBR bases the bandwidth usage on the
		/// perceptual complexity of the sample. This should be set to false if budgeting bandwidth
		/// usage is a high priority.
		/// </summary>
		/// <value>The VBR flag.</value>
		public bool IsVbr
		{
			get
			{
				return _Config.IsVbr == 1;
			}
			set
			{
				_Config.IsVbr = value ? 1 : 0;
			}
		}

		/// <summary>
		/// Gets or sets whether or not constrained VBR should be used.
		/// </summary>
		/// <value>The constrained VBR flag.</value>
		public bool UseConstrainedVBR
		{
			get
			{
				return _Config.UseConstrainedVBR == 1;
			}
			set
			{
				_Config.UseConstrainedVBR = value ? 1 : 0;
			}
		}

		/// <summary>
		/// Gets or sets the general type of signal that will be sent through the stream. If
		/// this is set to Auto, the stream will automatically detect the best setting.
		/// </summary>
		/// <value>The signal type.</value>
		public Signal Signal
		{
			get
			{
				return _Signal;
			}
			set
			{
				_Signal = value;
				_Config.Signal = value.Value;
			}
		}

		/// <summary>
		/// Gets or sets the expert frame duration to use for the codec. If this option is
		/// set to Variable, encoding knob must be explicitly set on the input audio buffers.
		/// Setting this value to Argument causes the value to be read from the IAudioOutput
		/// containing this codec.
		/// </summary>
		/// <value>The expert frame duration.</value>
		public ExpertFrameDuration ExpertFrameDuration
		{
			get
			{
				return _ExpertFrameDuration;
			}
			set
			{
				_ExpertFrameDuration = value;
				_Config.ExpertFrameDuration = value.Value;
			}
		}

		/// <summary>
		/// Gets or sets whether or not intra-frame prediction is disabled. The Opus codec uses
		/// a prediction mechanism. Disabling prediction reduces fidelity by about 0.1 dB, but
		/// increases robustness against packet loss.
		/// </summary>
		/// <value>The prediction disabled flag.</value>
		public bool IsPredictionDisabled
		{
			get
			{
				return _Config.IsPredictionDisabled == 1;
			}
			set
			{
				_Config.IsPredictionDisabled = value ? 1 : 0;
			}
		}

		/// <summary>
		/// Gets the native configuration instance.
		/// </summary>
		/// <returns>The config.</returns>
		internal NativeEncoderConfig GetNativeConfig()
		{
			// This returns the live instance rather than a copy. SetCodecConfig hands it straight
			// to the native encoder.
			return _Config;
		}

		/// <summary>
		/// Performs a deep copy on the underlying config object.
		/// </summary>
		/// <returns>The deep copy.</returns>
		public EncoderConfig DeepCopy()
		{
			// The option objects are shared instances and can be copied by reference. Only the
			// native config needs its own copy so that edits stay separate.
			return new EncoderConfig()
			{
				_Application = _Application,
				_Signal = _Signal,
				_ExpertFrameDuration = _ExpertFrameDuration,
				_MaxBandwidth = _MaxBandwidth,
				_Bandwidth = _Bandwidth,
				_Config = _Config.DeepCopy()
			};
		}
	}
}
