/*
 * Tries a web-code Telecare connection after evaluating the options; one overload marks requests
 * that come from a consent switch.
 */
namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces;

public interface IConnectionOptionsDecisionService
{
    Task TryEstablishWebCodeConnectionAfterEvaluatingOptions(bool isRequestFromConsentSwitch);
    Task TryEstablishWebCodeConnectionAfterEvaluatingOptions();
}
