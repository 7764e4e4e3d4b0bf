/*
 * Provides three shared complexity levels with codes 0, 1 and 2. The encoder's Quality setter
 * picks Low below 0.4, Medium below 0.8 and High otherwise, and SetCodecConfig maps them back to
 * 0.0, 0.5 and 1.0.
 */
namespace VALMEBEX.IceLink.OpenH264
{
	/// <summary>
	/// Complexity mode.
	/// </summary>
	public sealed class ComplexityMode
	{
		private static readonly ComplexityMode _Low = new ComplexityMode (0);
		public static ComplexityMode Low {
			get {
				return _Low;
			}
		}
		
		private static readonly ComplexityMode _Medium = new ComplexityMode (1);
		public static ComplexityMode Medium {
			get {
				return _Medium;
			}
		}
		
		private static readonly ComplexityMode _High = new ComplexityMode (2);
		public static ComplexityMode High {
			get {
				return _High;
			}
		}
		
		public int Value { get; private set; }
		
		private ComplexityMode ()
		{
		}
		
		private ComplexityMode (int value)
		{
			Value = value;
		}
	}
}
