/*
 * Provides five shared parameter set strategies. EncoderConfig.SpsPpsIdStrategy stores the chosen
 * one and copies its Value into the native ParameterStrategy field, and a new EncoderConfig
 * defaults to ConstantId.
 */
namespace VALMEBEX.IceLink.OpenH264
{
	public sealed class ParameterSetStrategy
	{
		private static readonly ParameterSetStrategy _ConstantId = new ParameterSetStrategy (0);
		public static ParameterSetStrategy ConstantId {
			get {
				return _ConstantId;
			}
		}
		
		private static readonly ParameterSetStrategy _IncreasingId = new ParameterSetStrategy (1);
		public static ParameterSetStrategy IncreasingId {
			get {
				return _IncreasingId;
			}
		}
		
		private static readonly ParameterSetStrategy _SpsListing = new ParameterSetStrategy (2);
		public static ParameterSetStrategy SpsListing {
			get {
				return _SpsListing;
			}
		}
		
		private static readonly ParameterSetStrategy _SpsListingAndPpsIncreasing = new ParameterSetStrategy (3);
		public static ParameterSetStrategy SpsListingAndPpsIncreasing {
			get {
				return _SpsListingAndPpsIncreasing;
			}
		}
		
		/// <summary>
		/// Codes skip 4 and 5, so SpsPpsListing carries 6, and Value cannot serve as an index into
		/// these five entries.
		/// </summary>
		private static readonly ParameterSetStrategy _SpsPpsListing = new ParameterSetStrategy (6);
		public static ParameterSetStrategy SpsPpsListing {
			get {
				return _SpsPpsListing;
			}
		}

		public int Value { get; private set; }
		
		/// <summary>
		/// Only the static fields above construct instances, since both constructors are private.
		/// </summary>
		private ParameterSetStrategy ()
		{
		}
		
		private ParameterSetStrategy (int value)
		{
			Value = value;
		}
	}
}
