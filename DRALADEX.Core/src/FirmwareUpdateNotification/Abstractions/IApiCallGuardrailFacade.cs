/*
 * Exposes three checks: whether the pairing type is BLE, whether the internet is connected
 * (awaited), and whether hearing aids are connected.
 */
namespace DRALADEX.Core.FirmwareUpdateNotification.Abstractions;

public interface IApiCallGuardrailFacade
{
    bool IsBlePairingType();

    Task<bool> IsInternetConnected();

    bool AreHearingAidsConnected();
}
