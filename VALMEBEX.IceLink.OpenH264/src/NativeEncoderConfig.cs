// The native encoder settings of the OpenH264 wrapper, missing from this folder (the SDK ships them with the wrapper's native half):
// the values handed to libopenh264's encoder.
namespace VALMEBEX.IceLink.OpenH264
{
	/// <summary>
	/// Encoder settings in libopenh264's terms (SEncParamExt); flags are 0 or 1.
	/// </summary>
	internal class NativeEncoderConfig
	{
		public int UsageType { get; set; }
		public int RcMode { get; set; } = RateControlMode.BitrateMode.Value;
		public float MaxFrameRate { get; set; } = 30;
		public int ComplexityMode { get; set; } = OpenH264.ComplexityMode.Medium.Value;
		public int IntraPeriod { get; set; }
		public int NumRefFrame { get; set; } = -1;
		public int ParameterStrategy { get; set; }
		public int PrefixNalAddingControl { get; set; }
		public int EnableSsei { get; set; }
		public int SimulcastAvc { get; set; }
		public int PaddingFlag { get; set; }
		public int EntropyCodingModeFlag { get; set; }
		public int EnableFrameSkip { get; set; } = 1;
		public int MinQP { get; set; }
		public int MaxQP { get; set; } = 51;
		public int MaxNalSize { get; set; }
		public int EnableLongTermReference { get; set; }
		public int LtrNumber { get; set; }
		public int LtrMarkPeriod { get; set; } = 30;
		public int MultipleThreadIdc { get; set; } = 1;
		public int UseLoadBalancing { get; set; } = 1;
		public int LoopFilterDisableIdc { get; set; }
		public int LoopFilterAlphaC0Offset { get; set; }
		public int LoopFilterBetaOffset { get; set; }
		public int EnableDenoise { get; set; }
		public int EnableBackgroundDetection { get; set; } = 1;
		public int EnableAdaptiveQuant { get; set; } = 1;
		public int EnableFrameCroppingFlag { get; set; } = 1;
		public int EnableSceneChangeDetect { get; set; } = 1;
		public int IsLosslessLink { get; set; }
		public int TemporalLayers { get; set; } = 1;
		public int SpatialLayers { get; set; } = 1;

		public NativeEncoderConfig DeepCopy ()
		{
			return (NativeEncoderConfig)MemberwiseClone ();
		}
	}
}
