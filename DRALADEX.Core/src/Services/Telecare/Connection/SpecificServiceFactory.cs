/*
 * Hands out the strategy for a telecare connection way, creating each one lazily and then reusing
 * it. One cached strategy per way lives as long as the factory and is built from the services
 * passed to its constructor.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;

namespace DRALADEX.Core.Services.Telecare.Connection;

public class SpecificServiceFactory : ISpecificServiceFactory
{
    private readonly IRequestDataService _requestDataService;
    private readonly ITelecareLogger _logger;
    private readonly IDeviceInformationManager _deviceInformationManager;

    /// <summary>
    /// Stays null until CreateService first asks for that way. After that, every call for the same
    /// way returns this instance, so any state the strategy holds is shared between calls.
    /// </summary>
    private IConnectionWaySpecificStrategy _serialNumberStrategy;
    private IConnectionWaySpecificStrategy _webCodeStrategy;

    public SpecificServiceFactory(
        IRequestDataService requestDataService
        , ITelecareLogger logger
        , IDeviceInformationManager deviceInformationManager
    )
    {
        _requestDataService = requestDataService;
        _logger = logger;
        _deviceInformationManager = deviceInformationManager;
    }

    public IConnectionWaySpecificStrategy CreateService(TelecareConnectionWay way)
    {
        // Any way other than ViaCode (the web code), including values added later, falls back to the
        // serial-number strategy.
        return way switch
        {
            TelecareConnectionWay.ViaCode => _webCodeStrategy ??= new WebCodeStrategy(_requestDataService, _logger),
            _ => _serialNumberStrategy ??=
                new SerialNumberStrategy(_requestDataService, _deviceInformationManager, _logger)
        };
    }
}
