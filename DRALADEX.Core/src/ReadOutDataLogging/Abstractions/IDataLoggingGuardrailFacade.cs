/*
 * Repeats the three checks of IApiCallGuardrailFacade (BLE pairing, internet, hearing aid
 * connection) and adds IsPlatformD13.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.ReadOutDataLogging.Abstractions;

public interface IDataLoggingGuardrailFacade
{
    bool IsBlePairingType();

    Task<bool> IsInternetConnected();

    bool AreHearingAidsConnected();

    bool IsPlatformD13();
}
