/*
 * Gives typed accessors the Steps of their wrapped accessor cast to Steps<T>; a Steps of another
 * type throws InvalidCastException.
 */
namespace FapiAccessLayer
{
    public abstract class StepParameterAccessorBase<T> : TypedAccessor 
        where T : Step
    {
        protected StepParameterAccessorBase(IParameterAccessor parameterAccessor) 
            : base(parameterAccessor)
        {
        }

        public Steps<T> Steps => (Steps<T>)ParameterAccessor.Steps;
    }
}
