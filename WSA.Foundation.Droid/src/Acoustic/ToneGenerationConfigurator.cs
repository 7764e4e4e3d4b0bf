/*
 * Exposes the engine's tone loudness as the Audio abstraction's BroadcastLevel, reading and
 * writing straight through to the engine configurator and keeping no state of its own.
 */
using WSA.Foundation.Audio.Abstractions.Contracts;
using WSA.Foundation.Audio.Abstractions.Models;
using EngineConfigurator = Acoustic.Core.Contracts.IToneGenerationConfigurator;
using EngineBroadcastLevel = Acoustic.Core.Internal.Models.BroadcastLevel;

namespace WSA.Foundation.Acoustic.Droid
{
    /// <summary>
    /// The tone loudness of the Acoustic.Core engine; Normal is the engine's Medium level.
    /// </summary>
    public class ToneGenerationConfigurator : IToneGenerationConfigurator
    {
        private readonly EngineConfigurator _engineConfigurator;

        public ToneGenerationConfigurator(EngineConfigurator engineConfigurator)
        {
            _engineConfigurator = engineConfigurator;
        }

        public BroadcastLevel BroadcastLevel
        {
            // Both directions cast through int, so the two enums match by numeric value, not by
            // name, and a number without a match passes unchecked.
            get => (BroadcastLevel)(int)_engineConfigurator.BroadcastLevel;
            set => _engineConfigurator.BroadcastLevel = (EngineBroadcastLevel)(int)value;
        }
    }
}
