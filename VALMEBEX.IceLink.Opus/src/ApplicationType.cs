namespace VALMEBEX.IceLink.Opus
{
	//--PUBLIC--
	/// <summary>
	/// Option Application.
	/// </summary>
	public sealed class ApplicationType
	{
		private ApplicationType() { }

		private ApplicationType(int value) { Value = value; }

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public int Value { get; private set; }

		/// <summary>
		/// Gets the option for Application VOIP.
		/// </summary>
		/// <value>The Application VOIP.</value>
		public static ApplicationType Voip
		{
			get { return _Voip; }
		}

		/// <summary>
		/// Gets the option for Application Audio.
		/// </summary>
		/// <value>The Application Audio.</value>
		public static ApplicationType Audio
		{
			get { return _Audio; }
		}

		/// <summary>
		/// Gets the option for Application RestrictedLowDelay.
		/// </summary>
		/// <value>The Application RestrictedLowDelay.</value>
		public static ApplicationType RestrictedLowDelay
		{
			get { return _RestrictedLowDelay; }
		}

		/// <summary>
		/// These numbers are passed unchanged to the native encoder and must not be renumbered.
		/// </summary>
		private static readonly ApplicationType _Voip = new ApplicationType(2048);
		private static readonly ApplicationType _Audio = new ApplicationType(2049);
		private static readonly ApplicationType _RestrictedLowDelay = new ApplicationType(2051);
	}
}
