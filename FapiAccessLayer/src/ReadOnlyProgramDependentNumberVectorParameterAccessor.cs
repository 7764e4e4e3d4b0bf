/*
 * A read-only view of a numeric vector parameter whose values depend on a program. Each method
 * passes the program number, plus an element index where one is given, to the wrapped
 * IParameterAccessor on every call.
 */
using System.Collections.Generic;

namespace FapiAccessLayer
{
    public class ReadOnlyProgramDependentNumberVectorParameterAccessor : TypedAccessor
    {
        public ReadOnlyProgramDependentNumberVectorParameterAccessor(IParameterAccessor parameterAccessor)
            : base(parameterAccessor)
        {
        }

        public virtual IReadOnlyList<double> GetElements(int program) => ParameterAccessor.GetScalarVector(program);

        public virtual IReadOnlyList<uint> GetRawElements(int program) => ParameterAccessor.GetRawScalarVector(program);

        /// <summary>
        /// Reads one element through its own call rather than fetching the whole vector.
        /// </summary>
        public virtual double GetElement(int program, int index) => ParameterAccessor.GetScalarVectorElement(program, index);

        public virtual uint GetRawElement(int program, int index) => ParameterAccessor.GetRawScalarVectorElement(program, index);

        public virtual int? GetErrorCodeInProgram(int program) => ParameterAccessor.GetErrorCode(program);

        public virtual int? GetErrorCodeInProgramForElement(int program, int vectorID) => ParameterAccessor.GetErrorCodeForVectorElement(program, vectorID);
    }
}
