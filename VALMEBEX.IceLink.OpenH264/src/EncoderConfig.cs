namespace VALMEBEX.IceLink.OpenH264
{
    /// <summary>
    /// Basic encoder configuration.
    /// </summary>
    public sealed class EncoderConfig
    {
		private UsageType _UsageType;
		private RateControlMode _RcMode;
		private ComplexityMode _ComplexityMode;
		private ParameterSetStrategy _ParameterSetStrategy;

		private NativeEncoderConfig _Config = new NativeEncoderConfig ();
		
		/// <summary>
		/// Constructs an encoder configuration.
		/// </summary>
		public EncoderConfig()
        {
			// Always four slots, whatever SpatialLayerNum says; SetCodecConfig sends all four to
			// the native encoder.
			SpatialLayers = new EncoderSpatialLayerConfig[4];
			for (int i = 0; i < SpatialLayers.Length; ++i) {
				SpatialLayers [i] = new EncoderSpatialLayerConfig ();
			}
			
			// Set through the setters so both the typed fields and the native struct start out
			// consistent.
			UsageType = UsageType.CameraVideoRealTime;
			RcMode = RateControlMode.BitrateMode;
			ComplexityMode = ComplexityMode.Medium;
			SpsPpsIdStrategy = ParameterSetStrategy.ConstantId;
		}

		/// <summary>
		/// Private setter keeps the array length fixed; DeepCopy relies on both copies having the
		/// same slot count.
		/// </summary>
		public EncoderSpatialLayerConfig[] SpatialLayers { get; private set; }

		/// <summary>
		/// Enumerates the video content types for adjustion of proper wels parameters
		/// </summary>
		public UsageType UsageType {
			get {
				return _UsageType;
			} set {
				_UsageType = value;
				// Typed value and native code must change together; set only through this
				// property.
				_Config.UsageType = value.Value;
			}
		}

		/// <summary>
		/// Rate control mode
		/// </summary>
		public RateControlMode RcMode {
			get {
				return _RcMode;
			} set {
				_RcMode = value;
				_Config.RcMode = value.Value;
			}
		}
	
		/// <summary>
		/// Max frame rate
		/// </summary>
		public float MaxFrameRate {
			get {
				return _Config.MaxFrameRate;
			} set {
				_Config.MaxFrameRate = value;
			}
		}
		
		/// <summary>
		/// Complexity mode
		/// </summary>
		public ComplexityMode ComplexityMode {
			get {
				return _ComplexityMode;
			} set {
				_ComplexityMode = value;
				// The Encoder reads this back to derive Quality, so changing it changes Quality
				// after SetCodecConfig.
				_Config.ComplexityMode = value.Value;
			}
		}
		
		/// <summary>
		/// Intra period
		/// </summary>
		public int IntraPeriod {
			get {
				return _Config.IntraPeriod;
			} set {
				_Config.IntraPeriod = value;
			}
		}
		
		/// <summary>
		/// Reference frame number
		/// </summary>
		public int NumRefFrame {
			get {
				return _Config.NumRefFrame;
			} set {
				_Config.NumRefFrame = value;
			}
		}
		
		/// <summary>
		/// Parameter sets strategy
		/// </summary>
		public ParameterSetStrategy SpsPpsIdStrategy {
			get {
				return _ParameterSetStrategy;
			} set {
				_ParameterSetStrategy = value;
				_Config.ParameterStrategy = value.Value;
			}
		}

		/// <summary>
		/// Prefix NAL adding control
		/// </summary>
		public bool PrefixNalAddingControl {
			get {
				// Native flags are ints; any value other than 1 reads as false.
				return _Config.PrefixNalAddingControl == 1;
			} set {
				_Config.PrefixNalAddingControl = value ? 1 : 0;
			}
		}
		
		/// <summary>
		/// Whether to send subset seis at IDR frame or not
		/// </summary>
		public bool EnableSsei {
			get {
				return _Config.EnableSsei == 1;
			} set {
				_Config.EnableSsei = value ? 1 : 0;
			}
		}

		/// <summary>
		/// whether to permit simulcast AVC
		/// </summary>
		public bool SimulcastAvc {
			get {
				return _Config.SimulcastAvc == 1;
			} set {
				_Config.SimulcastAvc = value ? 1 : 0;
			}
		}
		
		/// <summary>
		/// Whether use padding or not
		/// </summary>
		public bool PaddingFlag {
			get {
				return _Config.PaddingFlag == 1;
			} set {
				_Config.PaddingFlag = value ? 1 : 0;
			}
		}
		
		/// <summary>
		/// 0:CAVLC  1:CABAC.
		/// </summary>
		public int EntropyCodingModeFlag {
			get {
				return _Config.EntropyCodingModeFlag;
			} set {
				_Config.EntropyCodingModeFlag = value;
			}
		}

		/// <summary>
		/// Whether enable frame skip
		/// </summary>
		public bool EnableFrameSkip {
			get {
				return _Config.EnableFrameSkip == 1;
			} set {
				_Config.EnableFrameSkip = value ? 1 : 0;
			}
		}

		/// <summary>
		/// Minimal (Luma) quantization(QP), 0~51
		/// </summary>
		public int MinQP {
			get {
				return _Config.MinQP;
			} set {
				// Not clamped here; values outside the range in the summary go to the native
				// encoder as given.
				_Config.MinQP = value;
			}
		}
		
		/// <summary>
		/// Maximal (Luma) quantization(QP), 0~51
		/// </summary>
		public int MaxQP
		{
			get
			{
				return _Config.MaxQP;
			}
			set
			{
				_Config.MaxQP = value;
			}
		}

		/// <summary>
		/// Calculated MaxNal Size via MTU
		/// </summary>
		public int MaxNalSize {
			get {
				return _Config.MaxNalSize;
			} set {
				_Config.MaxNalSize = value;
			}
		}

		/// <summary>
		/// Whether enable Long Term Reference or not
		/// </summary>
		public bool EnableLongTermReference {
			get {
				return _Config.EnableLongTermReference == 1;
			} set {
				_Config.EnableLongTermReference = value ? 1 : 0;
			}
		}
		
		/// <summary>
		/// Number of LTR used
		/// </summary>
		public int LtrRefNum {
			get {
				return _Config.LtrNumber;
			} set {
				_Config.LtrNumber = value;
			}
		}
		
		/// <summary>
		/// Period of Marking a LTR
		/// </summary>
		public int LtrMarkPeriod {
			get {
				return _Config.LtrMarkPeriod;
			} set {
				_Config.LtrMarkPeriod = value;
			}
		}

		/// <summary>
		/// number of thread used for encoding
		/// </summary>
		public int MultipleThreadIdc {
			get {
				return _Config.MultipleThreadIdc;
			} set {
				_Config.MultipleThreadIdc = value;
			}
		}

		/// <summary>
		/// whether use thread based load balance or not
		/// </summary>
		public bool UseLoadBalancing {
			get {
				return _Config.UseLoadBalancing == 1;
			} set {
				_Config.UseLoadBalancing = value ? 1 : 0;
			}
		}
		
		/// <summary>
		/// 0: on, 1: off, 2: on except for slice boundaries
		/// </summary>
		public int LoopFilterDisableIdc {
			get {
				return _Config.LoopFilterDisableIdc;
			} set {
				_Config.LoopFilterDisableIdc = value;
			}
		}
		
		/// <summary>
		/// AlphaOffset: valid range [-6, 6], default 0.
		/// </summary>
		public int LoopFilterAlphaC0Offset {
			get {
				return _Config.LoopFilterAlphaC0Offset;
			} set {
				_Config.LoopFilterAlphaC0Offset = value;
			}
		}
		
		/// <summary>
		/// BetaOffset: valid range [-6, 6], default 0.
		/// </summary>
		public int LoopFilterBetaOffset {
			get {
				return _Config.LoopFilterBetaOffset;
			} set {
				_Config.LoopFilterBetaOffset = value;
			}
		}
	
		/// <summary>
		/// control denoise, 0: off, 1: on
		/// </summary>
		public bool EnableDenoise {
			get {
				return _Config.EnableDenoise == 1;
			} set {
				_Config.EnableDenoise = value ? 1 : 0;
			}
		}

		/// <summary>
		/// control background detection, 0: off, 1: on
		/// </summary>
		public bool EnableBackgroundDetection {
			get {
				return _Config.EnableBackgroundDetection == 1;
			} set {
				_Config.EnableBackgroundDetection = value ? 1 : 0;
			}
		}
		
		/// <summary>
		/// control adaptive quantization, 0: off, 1: on
		/// </summary>
		public bool EnableAdaptiveQuant {
			get {
				return _Config.EnableAdaptiveQuant == 1;
			} set {
				_Config.EnableAdaptiveQuant = value ? 1 : 0;
			}
		}

		/// <summary>
		/// control cropping or not
		/// </summary>
		public bool EnableFrameCroppingFlag {
			get {
				return _Config.EnableFrameCroppingFlag == 1;
			} set {
				_Config.EnableFrameCroppingFlag = value ? 1 : 0;
			}
		}	

		/// <summary>
		/// enable frame scene change detection, for ScreenContentRealTime
		/// </summary>
		public bool EnableSceneChangeDetect {
			get {
				return _Config.EnableSceneChangeDetect == 1;
			} set {
				_Config.EnableSceneChangeDetect = value ? 1 : 0;
			}
		}	

		/// <summary>
		/// If this is a lossless link or not.
		/// </summary>
		public bool IsLosslessLink {
			get {
				return _Config.IsLosslessLink == 1;
			} set {
				_Config.IsLosslessLink = value ? 1 : 0;
			}
		}	

		/// <summary>
		/// Number of temporal layers.
		/// </summary>
		public int TemporalLayerNum {
			get {
				return _Config.TemporalLayers;
			} set {
				_Config.TemporalLayers = value;
			}
		}
		
		/// <summary>
		/// Number of spatial layers.
		/// </summary>
		public int SpatialLayerNum {
			get {
				return _Config.SpatialLayers;
			} set {
				// The native layer count is separate from the four-slot SpatialLayers array;
				// changing this does not resize it.
				_Config.SpatialLayers = value;
			}
		}
		
		internal NativeEncoderConfig GetNativeConfig()
		{
			// Returns the live struct; callers that change it change this configuration.
			return _Config;
		}
		
		/// <summary>
		/// Returns a deep copy of this configuration.
		/// </summary>
		/// <returns>A deep copy of this configuration.</returns>
		public EncoderConfig DeepCopy ()
		{
			// The new instance already holds fresh layer objects, which are replaced by copies
			// below.
			EncoderConfig result = new EncoderConfig ();
			result._UsageType = _UsageType;
			result._RcMode = _RcMode;
			result._ComplexityMode = _ComplexityMode;
			result._ParameterSetStrategy = _ParameterSetStrategy;
			for (int i = 0; i < SpatialLayers.Length; ++i) {
				result.SpatialLayers [i] = SpatialLayers [i].DeepCopy();
			}
			result._Config = _Config.DeepCopy ();
			return result;
		}
    }
}
