/*
 * A read-only view of a program-dependent step parameter that reports unknown step values to a
 * callback.
 */
namespace FapiAccessLayer
{
    public class ReadOnlyProgramDependentStepParameterAccessor<T> : StepParameterAccessorBase<T>
        where T : Step
    {
        private readonly IUnknownStepCallback _unknownStepCallback;

        public ReadOnlyProgramDependentStepParameterAccessor(IParameterAccessor parameterAccessor, IUnknownStepCallback unknownStepCallback)
            : base(parameterAccessor)
        {
            _unknownStepCallback = unknownStepCallback;
        }

        public virtual T GetValueInProgram(int program)
        {
            // The cast to T throws if the accessor returns another Step type. A step with ID -1
            // counts as unknown: its name goes to the callback, and the step is still returned.
            var step = ((T) ParameterAccessor.GetStep(program));
            if (step.ID == -1)
            {
                _unknownStepCallback.OnUnknownStepValueDetected(step.Name);
            }

            return step;
        }

        public virtual int? GetErrorCodeInProgram(int program) => ParameterAccessor.GetErrorCode(program);
    }
}
