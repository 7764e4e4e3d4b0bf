/*
 * A read-only view of a scalar numeric parameter. Each property forwards to the wrapped
 * IParameterAccessor on every read, with nothing cached here.
 */
namespace FapiAccessLayer
{
    public class ReadOnlyNumberParameterAccessor : TypedAccessor
    {
        public ReadOnlyNumberParameterAccessor(IParameterAccessor parameterAccessor)
            : base(parameterAccessor)
        {
        }

        public virtual double Value => ParameterAccessor.GetScalar();

        public virtual uint RawValue => ParameterAccessor.GetRawScalar();

        public virtual int? ErrorCode => ParameterAccessor.GetErrorCode();
    }
}
