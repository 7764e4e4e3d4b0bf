namespace FapiAccessLayer
{
	using System;

	/// <summary>
	/// The vector element identifier.
	/// </summary>
	public sealed class VectorElementID : CompositeControlID
	{
		/// <summary>
		/// Gets the index.
		/// </summary>
		public int Index { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="VectorElementID"/> class.
		/// </summary>
		/// <param name="index">    The index. </param>
		/// <param name="baseControlID">   Identifier for the base control. </param>
		public VectorElementID(int index, ControlId baseControlID) : base(baseControlID)
		{
			// The base constructor has already run with this argument by the time this check
			// throws, so a null base may reach CompositeControlID first.
			if (baseControlID == null)
			{
				throw new ArgumentNullException("baseControlID");
			}

			// Zero is the first element; only negative indices are rejected, and no upper bound is
			// checked here.
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}

			this.Index = index;
		}

		/// <summary>
		/// Updates the base of the current element vector element identifier.
		/// </summary>
		/// <param name="baseID">    Identifier for the base. </param>
		/// <returns>
		/// The created composite control identifier.
		/// </returns>
		public override CompositeControlID UpdateBase(ControlId baseID)
		{
			// Keeps the element index and rebuilds the identifier on top of the new base, so the
			// original instance is never changed.
			return new VectorElementID(this.Index, baseID);
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the <see cref="VectorElementID"/>.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with the <see cref="VectorElementID"/>.</param>
		/// <returns> Whether or not the object is equal to the current object.</returns>
		public override bool Equals(object obj)
		{
			var vectorElem = obj as VectorElementID;
			// Both the index and the base identifier must match; a different subclass of
			// CompositeControlID with the same base never equals this one.
			return vectorElem != null && vectorElem.Index == this.Index && vectorElem.GetBaseControlID().Equals(this.GetBaseControlID());
		}

		/// <summary>
		/// Serves as a hash function for a <see cref="VectorElementID"/> object.
		/// </summary>
		/// <remarks>
		/// A hash function is a function that returns the same hash code for each object it is called on.
		/// Two objects that are equal are required to return the same hash code, but two unequal objects are not.
		/// </remarks>
		/// <returns> A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
		public override int GetHashCode()
		{
			// The base hash is scaled by 397 before mixing in the index so that neighbouring
			// elements of one vector spread apart, e.g. a base hash of 1 gives 397 ^ 2 = 399 for
			// index 2.
			return base.GetHashCode() * 397 ^ this.Index;
		}

		/// <summary>
		/// Returns a <see cref="string" /> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="string" /> that represents this instance.</returns>
		public override string ToString()
		{
			return string.Format("{0} [{1}]", this.GetBaseControlID(), this.Index);
		}
	}
}
