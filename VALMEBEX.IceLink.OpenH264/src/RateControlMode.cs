/*
 * Provides six shared rate control modes. EncoderConfig.RcMode keeps the chosen instance and
 * copies its Value into the native RcMode field, and BitrateMode is the default for a new
 * EncoderConfig.
 */
namespace VALMEBEX.IceLink.OpenH264
{
	/// <summary>
	/// Rate control mode.
	/// </summary>
	public sealed class RateControlMode
	{
		private static readonly RateControlMode _QualityMode = new RateControlMode (0);
		public static RateControlMode QualityMode {
			get {
				return _QualityMode;
			}
		}
		
		private static readonly RateControlMode _BitrateMode = new RateControlMode (1);
		public static RateControlMode BitrateMode {
			get {
				return _BitrateMode;
			}
		}
		
		private static readonly RateControlMode _BufferBasedMode = new RateControlMode (2);
		public static RateControlMode BufferBasedMode {
			get {
				return _BufferBasedMode;
			}
		}
		
		private static readonly RateControlMode _TimestampMode = new RateControlMode (3);
		public static RateControlMode TimestampMode {
			get {
				return _TimestampMode;
			}
		}
		
		private static readonly RateControlMode _BitrateModePostSkip = new RateControlMode (4);
		public static RateControlMode BitrateModePostSkip {
			get {
				return _BitrateModePostSkip;
			}
		}

		/// <summary>
		/// OffMode carries -1, the only negative code here, so the codes run from -1 to 4 rather
		/// than starting at 0.
		/// </summary>
		private static readonly RateControlMode _OffMode = new RateControlMode (-1);
		public static RateControlMode OffMode {
			get {
				return _OffMode;
			}
		}

		public int Value { get; private set; }
		
		/// <summary>
		/// With both constructors private, these six static fields are the only instances.
		/// </summary>
		private RateControlMode ()
		{
		}
		
		private RateControlMode (int value)
		{
			Value = value;
		}
	}
}
