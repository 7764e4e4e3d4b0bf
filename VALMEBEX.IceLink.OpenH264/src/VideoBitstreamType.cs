/*
 * Provides two shared bitstream types, Avc with code 0 and Svc with code 1, whose Value
 * DecoderConfig.VideoBsType copies into the native configuration.
 */
namespace VALMEBEX.IceLink.OpenH264
{
	public sealed class VideoBitstreamType
	{
		private static readonly VideoBitstreamType _Avc = new VideoBitstreamType (0);
		public static VideoBitstreamType Avc {
			get {
				return _Avc;
			}
		}
		
		private static readonly VideoBitstreamType _Svc = new VideoBitstreamType (1);
		public static VideoBitstreamType Svc {
			get {
				return _Svc;
			}
		}
		
		/// <summary>
		/// Default returns Svc, while a new DecoderConfig sets Avc directly.
		/// </summary>
		public static VideoBitstreamType Default {
			get {
				return Svc;
			}
		}

		public int Value { get; private set; }
		
		private VideoBitstreamType ()
		{
		}
		
		private VideoBitstreamType (int value)
		{
			Value = value;
		}
	}
}
