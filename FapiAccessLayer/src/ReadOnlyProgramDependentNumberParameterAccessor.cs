/*
 * A read-only view of a numeric parameter whose value depends on a program. Each method forwards
 * the program number to the wrapped IParameterAccessor and returns its result uncached.
 */
namespace FapiAccessLayer
{
    public class ReadOnlyProgramDependentNumberParameterAccessor : TypedAccessor
    {
        public ReadOnlyProgramDependentNumberParameterAccessor(IParameterAccessor parameterAccessor)
            : base(parameterAccessor)
        {
        }

        public virtual double GetValueInProgram(int program) => ParameterAccessor.GetScalar(program);

        public virtual uint GetRawValueInProgram(int program) => ParameterAccessor.GetRawScalar(program);

        public virtual int? GetErrorCodeInProgram(int program) => ParameterAccessor.GetErrorCode(program);
    }
}
