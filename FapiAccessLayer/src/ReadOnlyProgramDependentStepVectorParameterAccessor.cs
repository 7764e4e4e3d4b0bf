/*
 * A read-only view of a program-dependent vector of steps. An element with ID -1 counts as
 * unknown, and its name is passed to the callback before the values are returned unchanged.
 */
using System.Collections.Generic;
using System.Linq;

namespace FapiAccessLayer
{
    public class ReadOnlyProgramDependentStepVectorParameterAccessor<T> : StepParameterAccessorBase<T>
        where T : Step
    {
        private readonly IUnknownStepCallback _unknownStepCallback;

        public ReadOnlyProgramDependentStepVectorParameterAccessor(IParameterAccessor parameterAccessor, IUnknownStepCallback unknownStepCallback)
            : base(parameterAccessor)
        {
            _unknownStepCallback = unknownStepCallback;
        }

        public virtual IReadOnlyList<T> GetElements(int program)
        {
            // ToArray reads the vector once, so the unknown-step scan and the returned list share
            // that one read. Cast throws if an element is not a T.
            var steps = ParameterAccessor.GetStepVector(program).Cast<T>().ToArray();
            // The callback fires once for each unknown element in vector order, so a repeated
            // unknown value is reported each time it occurs.
            foreach (T unknownStep in steps.Where(step => step.ID == -1))
            {
                _unknownStepCallback.OnUnknownStepValueDetected(unknownStep.Name);
            }

            return steps;
        }

        public virtual T GetElement(int program, int index)
        {
            // Fetches a single element and reports it only if it is unknown.
            var step = (T) ParameterAccessor.GetStepVectorElement(program, index);
            if (step.ID == -1)
            {
                _unknownStepCallback.OnUnknownStepValueDetected(step.Name);
            }

            return step;
        }

        public virtual int? GetErrorCodeInProgram(int program) => ParameterAccessor.GetErrorCode(program);

        public virtual int? GetErrorCodeInProgramForElement(int program, int vectorID) => ParameterAccessor.GetErrorCodeForVectorElement(program, vectorID);
    }
}
