namespace BleWrapper.Core.Models
{
    /// <summary>
    /// Prepare state model which contains information about the current state.
    /// </summary>
    public class PrepareStateModel
    {
        /// <summary>
        /// Gets the current state of the preparation.
        /// </summary>
        public PrepareState State { get; }

        /// <summary>
        /// Gets the index of the current step.
        /// </summary>
        public int IndexOfCurrentStep { get; }

        /// <summary>
        /// Gets the total number of steps.
        /// </summary>
        public int TotalNumberOfSteps { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PrepareStateModel"/> class.
        /// </summary>
        /// <param name="state">The current state of the preparation.</param>
        /// <param name="indexOfCurrentStep">The index of the current step.</param>
        /// <param name="totalNumberOfSteps">The total number of steps.</param>
        public PrepareStateModel(PrepareState state, int indexOfCurrentStep, int totalNumberOfSteps)
        {
            State = state;
            IndexOfCurrentStep = indexOfCurrentStep;
            TotalNumberOfSteps = totalNumberOfSteps;
        }
    }
}
