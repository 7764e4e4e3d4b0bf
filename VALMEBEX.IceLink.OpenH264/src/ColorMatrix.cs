/*
 * Provides a closed set of twelve shared ColorMatrix instances, each holding a fixed code from 0
 * through 11 in Value. Both constructors are private, so these static fields are the only
 * instances, and callers can compare them by reference.
 */
namespace VALMEBEX.IceLink.OpenH264
{
	public sealed class ColorMatrix
	{
		private static readonly ColorMatrix _Gbr = new ColorMatrix(0);
		public static ColorMatrix Gbr {
			get {
				return _Gbr;
			}
		}
		private static readonly ColorMatrix _BT709 = new ColorMatrix(1);
		public static ColorMatrix BT709 {
			get {
				return _BT709;
			}
		}
		private static readonly ColorMatrix _Undefined = new ColorMatrix(2);
		public static ColorMatrix Undefined {
			get {
				return _Undefined;
			}
		}
		private static readonly ColorMatrix _Reserved3 = new ColorMatrix(3);
		public static ColorMatrix Reserved3 {
			get {
				return _Reserved3;
			}
		}
		private static readonly ColorMatrix _FCC = new ColorMatrix(4);
		public static ColorMatrix FCC {
			get {
				return _FCC;
			}
		}
		private static readonly ColorMatrix _BT470BG = new ColorMatrix(5);
		public static ColorMatrix BT470BG {
			get {
				return _BT470BG;
			}
		}
		private static readonly ColorMatrix _Smpte170M = new ColorMatrix(6);
		public static ColorMatrix Smpte170M {
			get {
				return _Smpte170M;
			}
		}
		private static readonly ColorMatrix _Smpte240M = new ColorMatrix(7);
		public static ColorMatrix Smpte240M {
			get {
				return _Smpte240M;
			}
		}
		private static readonly ColorMatrix _YCGCO = new ColorMatrix(8);
		public static ColorMatrix YCGCO {
			get {
				return _YCGCO;
			}
		}
		private static readonly ColorMatrix _BT2020NC = new ColorMatrix(9);
		public static ColorMatrix BT2020NC {
			get {
				return _BT2020NC;
			}
		}
		private static readonly ColorMatrix _BT2020C = new ColorMatrix(10);
		public static ColorMatrix BT2020C {
			get {
				return _BT2020C;
			}
		}
		/// <summary>
		/// NumEnum holds 11, which equals the number of entries above it, since they cover codes 0
		/// through 10.
		/// </summary>
		private static readonly ColorMatrix _NumEnum = new ColorMatrix(11);
		public static ColorMatrix NumEnum {
			get {
				return _NumEnum;
			}
		}
		/// <summary>
		/// Value is a char holding the numeric code, so Gbr.Value is the character with code 0, not
		/// the digit '0'; cast it to int to read the number.
		/// </summary>
		public char Value { get; private set; }
		private ColorMatrix()
		{
		}
		private ColorMatrix(int value)
		{
			Value = (char)value;
		}
	}
}
