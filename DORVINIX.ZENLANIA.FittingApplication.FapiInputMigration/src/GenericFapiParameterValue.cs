namespace DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration
{
	/// <summary>
	/// Generic super class representing a FAPI parameter value with a typed value.
	/// </summary>
	/// <typeparam name="T">Type of the parameter value.</typeparam>
	public abstract class GenericFapiParameterValue<T> : AbstractFapiParameterValue
	{
		/// <summary>
		/// Protected sub-class requirement for direct equality comparison. Type comparison is performed in <see cref="Equals"/>.
		/// </summary>
		protected abstract bool Equals(GenericFapiParameterValue<T> other);

		/// <summary>
		/// Implements <see cref="object.ToString"/>.
		/// </summary>
		public abstract override string ToString();

		/// <summary>
		/// Implements <see cref="object.GetHashCode"/>.
		/// </summary>
		public abstract override int GetHashCode();

		/// <summary>
		/// Prevents external instantiation.
		/// </summary>
		protected GenericFapiParameterValue(T registerValue)
		{
			// The setter stays public, so a value can change after it has been used as a
			// dictionary value or hashed.
			RegisterValue = registerValue;
		}

		/// <summary>
		/// Gets or sets the register value for this parameter.
		/// </summary>
		public T RegisterValue { get; set; }

		/// <summary>
		/// Implements <see cref="object.Equals(object)"/>.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			// The exact runtime type must match, so a subclass instance is never equal to a
			// base-typed value with the same register value.
			return obj.GetType() == GetType() && Equals((GenericFapiParameterValue<T>) obj);
		}
	}
}
