namespace VALMEBEX.IceLink.Opus
{
	//--PUBLIC--
	/// <summary>
	/// Option Signal.
	/// </summary>
	public sealed class Signal
	{
		private Signal() { }

		private Signal(int value) { Value = value; }

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public int Value { get; private set; }

		/// <summary>
		/// Gets the option for Signal to automatically detect the setting.
		/// </summary>
		/// <value>The Signal auto detect.</value>
		public static Signal Auto
		{
			get { return _Auto; }
		}

		/// <summary>
		/// Gets the option for Signal Voice.
		/// </summary>
		/// <value>The Signal Voice.</value>
		public static Signal Voice
		{
			get { return _Voice; }
		}

		/// <summary>
		/// Gets the option for Signal Music.
		/// </summary>
		/// <value>The Signal Music.</value>
		public static Signal Music
		{
			get { return _Music; }
		}

		/// <summary>
		/// Auto shares its number with Bandwidth.Auto and EncoderConfig.Auto through OpusAuto, so
		/// the native side reads the same value for "detect automatically".
		/// </summary>
		private static readonly Signal _Auto = new Signal(OpusAuto.Value);
		/// <summary>
		/// These numbers go unchanged to the native encoder and must not be renumbered.
		/// </summary>
		private static readonly Signal _Voice = new Signal(3001);
		private static readonly Signal _Music = new Signal(3002);
	}
}
