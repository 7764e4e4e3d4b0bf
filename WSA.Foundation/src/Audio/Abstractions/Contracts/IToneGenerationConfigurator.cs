/*
 * Gets and sets the tone BroadcastLevel; default(BroadcastLevel) is Low, since NotDefined is -1.
 */
using WSA.Foundation.Audio.Abstractions.Models;

namespace WSA.Foundation.Audio.Abstractions.Contracts
{
    public interface IToneGenerationConfigurator
    {
        BroadcastLevel BroadcastLevel { get; set; }
    }
}
