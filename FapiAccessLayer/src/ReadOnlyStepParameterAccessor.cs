/*
 * A read-only view of a single step parameter. Every read of Value queries the accessor again and
 * reports an unknown step (ID -1) by name to the callback.
 */
namespace FapiAccessLayer
{
    public class ReadOnlyStepParameterAccessor<T> : StepParameterAccessorBase<T>
        where T : Step
    {
        private readonly IUnknownStepCallback _unknownStepCallback;

        public ReadOnlyStepParameterAccessor(IParameterAccessor fapiParameterAccessor, IUnknownStepCallback unknownStepCallback)
            : base(fapiParameterAccessor)
        {
            _unknownStepCallback = unknownStepCallback;
        }

        public virtual T Value
        {
            get
            {
               // The cast throws if the returned step is not a T; an unknown step is still
               // returned after it is reported.
               var step = (T) ParameterAccessor.GetStep();
                if (step.ID == -1)
                {
                    _unknownStepCallback.OnUnknownStepValueDetected(step.Name);
                }

                return step;
            }
        }

        public virtual int? ErrorCode => ParameterAccessor.GetErrorCode();
    }
}
