/*
 * Holds two step lists as given, all steps and the valid ones, with no checks or copying.
 */
namespace FapiAccessLayer
{
    using System.Collections.Generic;

    public class StepProperties
    {
        public IReadOnlyList<Step> AllSteps{ get; }
        public IReadOnlyList<Step> ValidSteps { get; }

        public StepProperties(IReadOnlyList<Step> allSteps, IReadOnlyList<Step> validSteps)
        {
            AllSteps = allSteps;
            ValidSteps = validSteps;
        }
    }
}
