/*
 * Starts a connection flow with a given strategy, optionally marked as coming from a consent
 * switch.
 */
namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces;
public interface IEntryPointService
{
    Task Start(IConnectionWaySpecificStrategy specificStrategy);
    Task Start(IConnectionWaySpecificStrategy specificStrategy, bool isRequestFromConsentSwitch);

}
