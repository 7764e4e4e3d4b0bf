/*
 * Turns prepare steps into numbered progress reports, counting each reported step and skipping the
 * bonding step when no bonding is needed.
 */
namespace BleWrapper.Core.Internals.Prepare
{
    using System;
    using BleWrapper.Core.Models;
    using Foundation.Core.BusinessLayer.Logger;

    internal class PrepareStateManager
    {
        private readonly IProgress<PrepareStateModel> _progress;
        private int _indexOfCurrentStep;
        private readonly int _totalNumberOfSteps;
        private readonly bool _bondingRequired;

        public PrepareStateManager(IProgress<PrepareStateModel> progress, bool bondingRequired)
        {
            _progress = progress;
            _indexOfCurrentStep = 0;
            _bondingRequired = bondingRequired;
            // One step per PrepareState name, minus one for the bonding state when it is skipped.
            _totalNumberOfSteps = _bondingRequired ? Enum.GetNames(typeof(PrepareState)).Length : Enum.GetNames(typeof(PrepareState)).Length - 1;
        }

        public void Report(PrepareState prepareState)
        {
            if (prepareState == PrepareState.BondingToHearingSystem && !_bondingRequired)
            {
                return;
            }

            // The pre-increment makes the first reported step 1; example: without bonding,
            // ReadingConfiguration is reported as step 1. The counter and log advance even when no
            // progress sink was given.
            _progress?.Report(new PrepareStateModel(prepareState, ++_indexOfCurrentStep, _totalNumberOfSteps));
            Log.Message($"Prepare State: {prepareState} ({_indexOfCurrentStep}/{_totalNumberOfSteps}).", "");
        }
    }
}
