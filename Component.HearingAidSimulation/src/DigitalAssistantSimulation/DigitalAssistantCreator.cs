/*
 * Seeds the digital-assistant rows of a new simulated hearing system. Both sides start available
 * and enabled, share one assistant identifier, and have current strengths equal to the fitted
 * ones.
 */
using System;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Creation;

namespace WSA.Foundation.Bluetooth.DigitalAssistant.Simulation.Persistency;

public class DigitalAssistantCreator : EntityCreator<DigitalAssistantEntity>
{
    public const int DefaultNaturalFocusStrength = 4;

    public const int DefaultOwnVoiceStrength = 3;

    public DigitalAssistantCreator(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity)
        : base(database, hearingSystemEntity)
    {
    }

    protected override void FillEntity(DigitalAssistantEntity left, DigitalAssistantEntity right)
    {
        left.IsAvailableAsync = right.IsAvailableAsync = true;
        left.IsEnabled = right.IsEnabled = true;
        // The chained assignment calls Guid.NewGuid only once, so left and right share one
        // identifier.
        left.DigitalAssistantId = right.DigitalAssistantId = Guid.NewGuid();
        // Current and fitted strengths start equal, so resetting the user settings restores these
        // same defaults of 4 and 3.
        left.NaturalFocusStrength = right.NaturalFocusStrength = left.FittedNaturalFocusStrength = right.FittedNaturalFocusStrength = DefaultNaturalFocusStrength;
        left.OwnVoiceStrength = right.OwnVoiceStrength = left.FittedOwnVoiceStrength = right.FittedOwnVoiceStrength = DefaultOwnVoiceStrength;
    }
}
