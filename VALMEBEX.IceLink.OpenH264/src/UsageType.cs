/*
 * Provides three shared usage types with codes 0, 1 and 2. EncoderConfig.UsageType keeps the
 * chosen one, writes its Value to the native field, and defaults to CameraVideoRealTime.
 */
namespace VALMEBEX.IceLink.OpenH264
{
	/// <summary>
	/// Usage type.
	/// </summary>
	public sealed class UsageType
	{
		private static readonly UsageType _CameraVideoRealTime = new UsageType (0);
		public static UsageType CameraVideoRealTime {
			get {
				return _CameraVideoRealTime;
			}
		}
		
		private static readonly UsageType _ScreenContentRealTime = new UsageType (1);
		public static UsageType ScreenContentRealTime {
			get {
				return _ScreenContentRealTime;
			}
		}
		
		private static readonly UsageType _CameraVideoNonRealTime = new UsageType (2);
		public static UsageType CameraVideoNonRealTime {
			get {
				return _CameraVideoNonRealTime;
			}
		}

		/// <summary>
		/// Instances come only from these static fields, so == between them compares identity
		/// reliably.
		/// </summary>
		public int Value { get; private set; }
		
		private UsageType ()
		{
		}
		
		private UsageType (int value)
		{
			Value = value;
		}
	}
}
