/*
 * Provides seventeen shared transfer characteristic entries with codes 0 through 16, each stored
 * in Value as a char. Both constructors are private, so the static fields are the only instances
 * and can be compared by reference. The codes run without gaps, which makes NumEnum's code equal
 * to the count of entries before it.
 */
namespace VALMEBEX.IceLink.OpenH264
{
	public sealed class TransferCharacteristics
	{
		/// <summary>
		/// Reserved0 and Reserved3 occupy codes 0 and 3, leaving no gap in the run from 0 to 16.
		/// </summary>
		private static readonly TransferCharacteristics _Reserved0 = new TransferCharacteristics (0);
		public static TransferCharacteristics Reserved0 {
			get {
				return _Reserved0;
			}
		}
		
		private static readonly TransferCharacteristics _BT709 = new TransferCharacteristics (1);
		public static TransferCharacteristics BT709 {
			get {
				return _BT709;
			}
		}
		
		private static readonly TransferCharacteristics _Undefined = new TransferCharacteristics (2);
		public static TransferCharacteristics Undefined {
			get {
				return _Undefined;
			}
		}
		
		private static readonly TransferCharacteristics _Reserved3 = new TransferCharacteristics (3);
		public static TransferCharacteristics Reserved3 {
			get {
				return _Reserved3;
			}
		}
		
		private static readonly TransferCharacteristics _BT470M = new TransferCharacteristics (4);
		public static TransferCharacteristics BT470M {
			get {
				return _BT470M;
			}
		}
		
		private static readonly TransferCharacteristics _BT470BG = new TransferCharacteristics (5);
		public static TransferCharacteristics BT470BG {
			get {
				return _BT470BG;
			}
		}
		
		private static readonly TransferCharacteristics _Smpte170M = new TransferCharacteristics (6);
		public static TransferCharacteristics Smpte170M {
			get {
				return _Smpte170M;
			}
		}
		
		private static readonly TransferCharacteristics _Smpte240M = new TransferCharacteristics (7);
		public static TransferCharacteristics Smpte240M {
			get {
				return _Smpte240M;
			}
		}
		
		private static readonly TransferCharacteristics _Linear = new TransferCharacteristics (8);
		public static TransferCharacteristics Linear {
			get {
				return _Linear;
			}
		}
		
		private static readonly TransferCharacteristics _Log100 = new TransferCharacteristics (9);
		public static TransferCharacteristics Log100 {
			get {
				return _Log100;
			}
		}
		
		private static readonly TransferCharacteristics _Log316 = new TransferCharacteristics (10);
		public static TransferCharacteristics Log316 {
			get {
				return _Log316;
			}
		}
		
		/// <summary>
		/// Iec61966_2_4 and Iec61966_2_1 are not adjacent: they carry codes 11 and 13, with BT1361E
		/// at 12 between them.
		/// </summary>
		private static readonly TransferCharacteristics _Iec61966_2_4 = new TransferCharacteristics (11);
		public static TransferCharacteristics Iec61966_2_4 {
			get {
				return _Iec61966_2_4;
			}
		}
		
		private static readonly TransferCharacteristics _BT1361E = new TransferCharacteristics (12);
		public static TransferCharacteristics BT1361E {
			get {
				return _BT1361E;
			}
		}
		
		private static readonly TransferCharacteristics _Iec61966_2_1 = new TransferCharacteristics (13);
		public static TransferCharacteristics Iec61966_2_1 {
			get {
				return _Iec61966_2_1;
			}
		}
		
		private static readonly TransferCharacteristics _BT2020_10 = new TransferCharacteristics (14);
		public static TransferCharacteristics BT2020_10 {
			get {
				return _BT2020_10;
			}
		}
		
		private static readonly TransferCharacteristics _BT2020_12 = new TransferCharacteristics (15);
		public static TransferCharacteristics BT2020_12 {
			get {
				return _BT2020_12;
			}
		}
		
		/// <summary>
		/// NumEnum holds 16, the number of entries above it, which cover codes 0 through 15.
		/// </summary>
		private static readonly TransferCharacteristics _NumEnum = new TransferCharacteristics (16);
		public static TransferCharacteristics NumEnum {
			get {
				return _NumEnum;
			}
		}
		
		/// <summary>
		/// Value is a char, so BT709.Value is the character with code 1, not the digit '1'; cast it
		/// to int to get the number.
		/// </summary>
		public char Value { get; private set; }
		
		private TransferCharacteristics ()
		{
		}
		
		/// <summary>
		/// The int argument is narrowed to char, and every code passed here lies between 0 and 16,
		/// so none changes in the cast.
		/// </summary>
		private TransferCharacteristics (int value)
		{
			Value = (char)value;
		}
	}
}
