/*
 * Base for typed accessors, holding the wrapped parameter accessor as given, without a null check.
 */
namespace FapiAccessLayer
{
    public abstract class TypedAccessor
    {
        protected IParameterAccessor ParameterAccessor;

        protected TypedAccessor(IParameterAccessor parameterAccessor)
        {
            ParameterAccessor = parameterAccessor;
        }
    }
}
