/*
 * A read-only view of a numeric vector parameter that is not tied to a program. Every member
 * forwards to the wrapped accessor on each call.
 */
using System.Collections.Generic;

namespace FapiAccessLayer
{
    public class ReadOnlyNumberVectorParameterAccessor : TypedAccessor
    {
        public ReadOnlyNumberVectorParameterAccessor(IParameterAccessor parameterAccessor)
            : base(parameterAccessor)
        {
        }

        /// <summary>
        /// Passes null where the program-dependent accessors pass a program number. The double and
        /// raw lists come from separate calls.
        /// </summary>
        public virtual IReadOnlyList<double> GetElements() => ParameterAccessor.GetScalarVector(null);

        public virtual IReadOnlyList<uint> GetRawElements() => ParameterAccessor.GetRawScalarVector(null);

        public virtual double GetElement(int index) => ParameterAccessor.GetScalarVectorElement(null, index);

        public virtual uint GetRawElement(int index) => ParameterAccessor.GetRawScalarVectorElement(null, index);

        public virtual int? GetErrorCode() => ParameterAccessor.GetErrorCode(null);

        /// <summary>
        /// vectorID is passed through unchanged as the element selector.
        /// </summary>
        public virtual int? GetErrorCodeForElement(int vectorID) => ParameterAccessor.GetErrorCodeForVectorElement(null, vectorID);
    }
}
