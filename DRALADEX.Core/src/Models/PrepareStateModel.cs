/*
 * Immutable snapshot of a preparation step: its state plus the current step index and total step
 * count, all set once by the constructor.
 */
namespace DRALADEX.Core.Models;

public class PrepareStateModel
{
    public PrepareStateModel(EnumTypes.PrepareState state, int indexOfCurrentStep, int totalNumberOfSteps)
    {
        State = state;
        IndexOfCurrentStep = indexOfCurrentStep;
        TotalNumberOfSteps = totalNumberOfSteps;
    }

    public EnumTypes.PrepareState State { get; }

    public int IndexOfCurrentStep { get; }

    public int TotalNumberOfSteps { get; }
}
