namespace VALMEBEX.IceLink.Opus
{
	//--PUBLIC--
	/// <summary>
	/// Option Bandwidth.
	/// </summary>
	public sealed class Bandwidth
	{
		/// <summary>
		/// Never called; it only keeps the compiler from generating a public parameterless
		/// constructor.
		/// </summary>
		private Bandwidth() { }

		private Bandwidth(int value) { Value = value; }

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public int Value { get; private set; }

		/// <summary>
		/// Gets the option for Bandwidth to automatically detect the setting.
		/// </summary>
		/// <value>The Bandwidth auto detect.</value>
		public static Bandwidth Auto
		{
			get { return _Auto; }
		}

		/// <summary>
		/// Gets the option for Bandwidth NarrowBand.
		/// </summary>
		/// <value>The Bandwidth NarrowBand.</value>
		public static Bandwidth NarrowBand
		{
			get { return _NarrowBand; }
		}

		/// <summary>
		/// Gets the option for Bandwidth MediumBand.
		/// </summary>
		/// <value>The Bandwidth MediumBand.</value>
		public static Bandwidth MediumBand
		{
			get { return _MediumBand; }
		}

		/// <summary>
		/// Gets the option for Bandwidth WideBand.
		/// </summary>
		/// <value>The Bandwidth WideBand.</value>
		public static Bandwidth WideBand
		{
			get { return _WideBand; }
		}

		/// <summary>
		/// Gets the option for Bandwidth SuperWideBand.
		/// </summary>
		/// <value>The Bandwidth SuperWideBand.</value>
		public static Bandwidth SuperWideBand
		{
			get { return _SuperWideBand; }
		}

		/// <summary>
		/// Gets the option for Bandwidth FullBand.
		/// </summary>
		/// <value>The Bandwidth FullBand.</value>
		public static Bandwidth FullBand
		{
			get { return _FullBand; }
		}

		/// <summary>
		/// Auto uses the shared OpusAuto value, which lets the encoder switch bandwidth itself.
		/// </summary>
		private static readonly Bandwidth _Auto = new Bandwidth(OpusAuto.Value);
		/// <summary>
		/// The values rise from narrow to full band, but they are option codes passed to the native
		/// encoder, not frequencies, so don't compute with them.
		/// </summary>
		private static readonly Bandwidth _NarrowBand = new Bandwidth(1101);
		private static readonly Bandwidth _MediumBand = new Bandwidth(1102);
		private static readonly Bandwidth _WideBand = new Bandwidth(1103);
		private static readonly Bandwidth _SuperWideBand = new Bandwidth(1104);
		private static readonly Bandwidth _FullBand = new Bandwidth(1105);
	}
}
