/*
 * Hands-free service with start and stop, support and streaming queries, and a three-valued state
 * that is read and set through HandsFreeState.
 */
namespace DRALADEX.Core.Services.HandsFree;

public enum HandsFreeState { Active, SpeakerOnly, Inactive }

public interface IHandsFreeService
{
    Task StartServiceAsync();

    Task StopServiceAsync();

    Task<bool> IsFeatureSupportedAsync();

    ValueTask<bool> IsStreamingActiveAsync();

    Task<HandsFreeState> GetStateAsync();

    Task<bool> SetStateAsync(HandsFreeState handsFreeState);
}
