/*
 * A read-only view of a vector of steps that is not tied to a program. Reads pass the name of each
 * unknown element (ID -1) to the callback and still return it.
 */
using System.Collections.Generic;
using System.Linq;

namespace FapiAccessLayer
{
    public class ReadOnlyStepVectorParameterAccessor<T> : StepParameterAccessorBase<T>
        where T : Step
    {
        private readonly IUnknownStepCallback _unknownStepCallback;

        public ReadOnlyStepVectorParameterAccessor(IParameterAccessor parameterAccessor, IUnknownStepCallback unknownStepCallback)
            : base(parameterAccessor)
        {
            _unknownStepCallback = unknownStepCallback;
        }

        public virtual IReadOnlyList<T> GetElements()
        {
            // ToArray reads the vector once, so the scan and the returned list use the same
            // elements. Each unknown element is reported, including repeats.
            var steps = ParameterAccessor.GetStepVector().Cast<T>().ToArray();
            foreach (T unknownStep in steps.Where(step => step.ID == -1))
            {
                _unknownStepCallback.OnUnknownStepValueDetected(unknownStep.Name);
            }

            return steps;
        }

        public virtual T GetElementAt(int vectorID)
        {
            // Passes null as the program and reads only the element at vectorID.
            var step = (T) ParameterAccessor.GetStepVectorElement(null, vectorID);
            if (step.ID == -1)
            {
                _unknownStepCallback.OnUnknownStepValueDetected(step.Name);
            }

            return step;
        }

        public virtual int? GetErrorCode() => ParameterAccessor.GetErrorCode(null);

        public virtual int? GetErrorCodeForElement(int vectorID) => ParameterAccessor.GetErrorCodeForVectorElement(null, vectorID);
    }
}
