namespace VALMEBEX.IceLink.Opus
{
	//--PUBLIC--
	/// <summary>
	/// Option Expert Frame Duration
	/// </summary>
	public sealed class ExpertFrameDuration
	{
		/// <summary>
		/// Never called; it only keeps the compiler from generating a public parameterless
		/// constructor.
		/// </summary>
		private ExpertFrameDuration() { }

		private ExpertFrameDuration(int value) { Value = value; }

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public int Value { get; private set; }

		/// <summary>
		/// Gets the option for Expert Frame Duration to use the value as an argument.
		/// </summary>
		/// <value>The Expert Frame Duration argument.</value>
		public static ExpertFrameDuration Argument
		{
			get { return _Argument; }
		}

		/// <summary>
		/// Gets the option for Expert Frame Duration 2.5ms.
		/// </summary>
		/// <value>The Expert Frame Duration 2.5ms.</value>
		public static ExpertFrameDuration Size2_5ms
		{
			get { return _Size2_5ms; }
		}

		/// <summary>
		/// Gets the option for Expert Frame Duration 5ms.
		/// </summary>
		/// <value>The Expert Frame Duration 5ms.</value>
		public static ExpertFrameDuration Size5ms
		{
			get { return _Size5ms; }
		}

		/// <summary>
		/// Gets the option for Expert Frame Duration 10ms.
		/// </summary>
		/// <value>The Expert Frame Duration 10ms.</value>
		public static ExpertFrameDuration Size10ms
		{
			get { return _Size10ms; }
		}

		/// <summary>
		/// Gets the option for Expert Frame Duration 20ms.
		/// </summary>
		/// <value>The Expert Frame Duration 20ms.</value>
		public static ExpertFrameDuration Size20ms
		{
			get { return _Size20ms; }
		}

		/// <summary>
		/// Gets the option for Expert Frame Duration 40ms.
		/// </summary>
		/// <value>The Expert Frame Duration 40ms.</value>
		public static ExpertFrameDuration Size40ms
		{
			get { return _Size40ms; }
		}

		/// <summary>
		/// Gets the option for Expert Frame Duration 60ms.
		/// </summary>
		/// <value>The Expert Frame Duration 60ms.</value>
		public static ExpertFrameDuration Size60ms
		{
			get { return _Size60ms; }
		}

		/// <summary>
		/// Gets the option for Expert Frame Duration Variable.
		/// </summary>
		/// <value>The Expert Frame Duration Variable.</value>
		public static ExpertFrameDuration Variable
		{
			get { return _Variable; }
		}

		/// <summary>
		/// Each option is a single shared instance, so callers compare options by reference or by
		/// Value; the private constructors keep new instances from being created.
		/// </summary>
		private static readonly ExpertFrameDuration _Argument = new ExpertFrameDuration(5000);
		/// <summary>
		/// The numbers are handed unchanged to the native encoder, so they must match what it
		/// expects and must not be renumbered.
		/// </summary>
		private static readonly ExpertFrameDuration _Size2_5ms = new ExpertFrameDuration(5001);
		private static readonly ExpertFrameDuration _Size5ms = new ExpertFrameDuration(5002);
		private static readonly ExpertFrameDuration _Size10ms = new ExpertFrameDuration(5003);
		private static readonly ExpertFrameDuration _Size20ms = new ExpertFrameDuration(5004);
		private static readonly ExpertFrameDuration _Size40ms = new ExpertFrameDuration(5005);
		private static readonly ExpertFrameDuration _Size60ms = new ExpertFrameDuration(5006);
		private static readonly ExpertFrameDuration _Variable = new ExpertFrameDuration(5010);
	}
}
