using System.Text;

namespace VALMEBEX.IceLink.OpenH264
{
	/// <summary>
	/// Decoder configuration.
	/// </summary>
	public sealed class DecoderConfig
	{
		/// <summary>
		/// The typed values are kept beside the native struct because the native side stores only
		/// their numbers.
		/// </summary>
		private ErrorConcealmentMethod _ErrorConcealmentMethod;
		private VideoBitstreamType _VideoBitstreamType;

		/// <summary>
		/// Native struct filled in by the setters and handed to the native decoder by reference
		/// through GetNativeConfig.
		/// </summary>
		private NativeDecoderConfig _Config = new NativeDecoderConfig ();

		/// <summary>
		/// Constructs a configuration.
		/// </summary>
		public DecoderConfig ()
		{
			// Routed to the fields directly, not through the setters, so the native struct keeps
			// its own initial values for these two until a setter runs.
			_ErrorConcealmentMethod = ErrorConcealmentMethod.Disable;
			_VideoBitstreamType = VideoBitstreamType.Avc;
		}

		/// <summary>
		/// If saving YUV data of reconstruction to file.
		/// </summary>
		public string FileNameRestructed {
			get {
				return _Config.FileNameRestructed;
			} set {
				_Config.FileNameRestructed = value;
			}
		}

		/// <summary>
		/// Percent of max CPU usage while decoding. If an error is found during
		/// the decoding of a compressed frame, the decoder will not attempt to
		/// decompress data to restore the image, resulting in better
		/// performance.
		/// </summary>
		public int CpuLoad {
			get {
				return _Config.CpuLoad;
			} set {
				_Config.CpuLoad = value;
			}
		}

		/// <summary>
		/// Specifies the target dependency quality layer to which decoding
		/// should be performed.
		/// </summary>
		public char TargetDqLayer {
			get {
				return _Config.TargetDqLayer;
			} set {
				_Config.TargetDqLayer = value;
			}
		}

		/// <summary>
		/// Legacy.
		/// </summary>
		public ErrorConcealmentMethod EcActive {
			get {
				return _ErrorConcealmentMethod;
			} set {
				_ErrorConcealmentMethod = value;
				// Keeps the typed value and the native code in step; set both through this
				// property only.
				_Config.EcActiveIdc = value.Value;
			}
		}

		/// <summary>
		/// Legacy.
		/// </summary>
		public bool ParseOnly {
			get {
				// The native flag is an int; any value other than 1 reads as false.
				return _Config.ParseOnly == 1;
			} set {
				_Config.ParseOnly = value ? 1 : 0;
			}
		}

		/// <summary>
		/// Legacy.
		/// </summary>
		public int VideoSize {
			get {
				return _Config.VideoSize;
			} set {
				_Config.VideoSize = value;
			}
		}

		/// <summary>
		/// Legacy.
		/// </summary>
		public VideoBitstreamType VideoBsType {
			get {
				return _VideoBitstreamType;
			} set {
				_VideoBitstreamType = value;
				_Config.VideoBsType = value.Value;
			}
		}

		internal NativeDecoderConfig GetNativeConfig ()
		{
			// Returns the live struct, not a copy; changes made to it alter this configuration.
			return _Config;
		}

		/// <summary>
		/// Returns a deep copy of this configuration.
		/// </summary>
		/// <returns>A deep copy of this configuration.</returns>
		public DecoderConfig DeepCopy ()
		{
			DecoderConfig result = new DecoderConfig ();
			result._ErrorConcealmentMethod = _ErrorConcealmentMethod;
			result._VideoBitstreamType = _VideoBitstreamType;
			// The native struct is copied too, so the copy and the source never share native
			// state.
			result._Config = _Config.DeepCopy ();
			return result;
		}
	}
}
