using System;

namespace FapiAccessLayer
{
    /// <summary>
    /// Implementation of ReadOnlyNumberCommandParameterAccessor
    /// </summary>
    public class ReadOnlyNumberCommandParameterAccessor : TypedAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReadOnlyNumberCommandParameterAccessor"/> class.
        /// </summary>
        /// <param name="parameterAccessor">The parameter access.</param>
        public ReadOnlyNumberCommandParameterAccessor(IParameterAccessor parameterAccessor)
            : base(parameterAccessor)
        {
        }

        /// <summary>
        /// Gets the error code.
        /// </summary>
        /// <value>The error code.</value>
        public virtual Int32? ErrorCode
        {
            // Passes a null Int32? to GetErrorCode. The property is nullable, so callers must be
            // ready for there being no error code.
            get { return ParameterAccessor.GetErrorCode(default(Int32?));  }
        }
    }
}
