/*
 * Provides eight shared error concealment choices with codes 0 through 7. DecoderConfig.EcActive
 * stores the chosen instance and copies its Value into the native decoder configuration, and a new
 * DecoderConfig starts with Disable.
 */
namespace VALMEBEX.IceLink.OpenH264
{
	public sealed class ErrorConcealmentMethod
	{
		private static readonly ErrorConcealmentMethod _Disable = new ErrorConcealmentMethod (0);
		public static ErrorConcealmentMethod Disable {
			get {
				return _Disable;
			}
		}
		
		private static readonly ErrorConcealmentMethod _FrameCopy = new ErrorConcealmentMethod (1);
		public static ErrorConcealmentMethod FrameCopy {
			get {
				return _FrameCopy;
			}
		}
		
		private static readonly ErrorConcealmentMethod _SliceCopy = new ErrorConcealmentMethod (2);
		public static ErrorConcealmentMethod SliceCopy {
			get {
				return _SliceCopy;
			}
		}

		private static readonly ErrorConcealmentMethod _FrameCopyCrossIdr = new ErrorConcealmentMethod (3);
		public static ErrorConcealmentMethod FrameCopyCrossIdr {
			get {
				return _FrameCopyCrossIdr;
			}
		}
		
		private static readonly ErrorConcealmentMethod _SliceCopyCrossIdr = new ErrorConcealmentMethod (4);
		public static ErrorConcealmentMethod SliceCopyCrossIdr {
			get {
				return _SliceCopyCrossIdr;
			}
		}

		/// <summary>
		/// Codes rise by one per entry, so the FreezeResChange variants sit at 5 and 7, right after
		/// their counterparts at 4 and 6.
		/// </summary>
		private static readonly ErrorConcealmentMethod _SliceCopyCrossIdrFreezeResChange = new ErrorConcealmentMethod (5);
		public static ErrorConcealmentMethod SliceCopyCrossIdrFreezeResChange {
			get {
				return _SliceCopyCrossIdrFreezeResChange;
			}
		}

		private static readonly ErrorConcealmentMethod _SliceMvCopyCrossIdr = new ErrorConcealmentMethod (6);
		public static ErrorConcealmentMethod SliceMvCopyCrossIdr {
			get {
				return _SliceMvCopyCrossIdr;
			}
		}
		
		private static readonly ErrorConcealmentMethod _SliceMvCopyCrossIdrFreezeResChange = new ErrorConcealmentMethod (7);
		public static ErrorConcealmentMethod SliceMvCopyCrossIdrFreezeResChange {
			get {
				return _SliceMvCopyCrossIdrFreezeResChange;
			}
		}

		/// <summary>
		/// Value is the integer written to the native configuration, while the
		/// DecoderConfig.EcActive getter returns the stored instance rather than one rebuilt from
		/// this code.
		/// </summary>
		public int Value { get; private set; }
		
		/// <summary>
		/// Private constructors leave the static fields as the only instances, so reference
		/// comparison between them is reliable.
		/// </summary>
		private ErrorConcealmentMethod ()
		{
		}
		
		private ErrorConcealmentMethod (int value)
		{
			Value = value;
		}
	}
}
