/*
 * Connection strategy for the serial-number way, which identifies the user by hashed serial
 * numbers of the left and right devices held in the device information manager. ConnectAsync
 * builds the login request through the request data service. It then hands the request to a
 * SerialNumberRequestSender together with the connection way and a logging callback.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.ViewModels.Utilities;

using System.Threading.Tasks;

using WSA.Foundation.Locator.Basic;

namespace DRALADEX.Core.Services.Telecare.Connection;

public class SerialNumberStrategy : IConnectionWaySpecificStrategy
{
    public TelecareConnectionWay ConnectionWay => TelecareConnectionWay.ViaSerialNumber;
    public string LocalizationTextLoadingView => LocalizationKeys.TeleCareSerialNumberSetupConnectingText;

    private readonly IRequestDataService _requestDataService;
    private readonly IDeviceInformationManager _deviceInformationManager;
    private readonly SerialNumberRequestSender _requestService;
    private readonly ITelecareLogger _telecareLogger;


    public SerialNumberStrategy(
        IRequestDataService requestDataService
        , IDeviceInformationManager deviceInformationManager
        , ITelecareLogger telecareLogger
    )
    {
        _requestDataService = requestDataService;
        _deviceInformationManager = deviceInformationManager;
        // The sender comes from the BasicLocator service locator rather than from the constructor,
        // so it must be resolvable there when this strategy is created.
        _requestService = BasicLocator.CurrentBasic.CreateInstance<SerialNumberRequestSender>();
        _telecareLogger = telecareLogger;
    }

    [Obsolete]
    public virtual async Task<TelecareConnectionResponseWrapper> ConnectAsync(string password)
    {
        var serialNumbersFromHIs = GetSerialNumbersFromHIs();

        var loginRequestedData =
            _requestDataService.GetTelecareConnectionFlowLoginRequestData(serialNumbersFromHIs, password);

        // LogConnectionRequestLoginSerialNumber is passed as a method group for the sender to use
        // and is not called here.
        return await _requestService.ConnectAsync(loginRequestedData, ConnectionWay,
            _telecareLogger.LogConnectionRequestLoginSerialNumber);
    }

    private SerialNumber GetSerialNumbersFromHIs()
    {
        // Each side is hashed separately with HashingUtility, so the request carries only hashed
        // values and never the raw serial numbers.
        return new SerialNumber
        {
            HashedSerialNumberLeft =
                HashingUtility.GetHashedValue(_deviceInformationManager.SerialNumberLeft),
            HashedSerialNumberRight =
                HashingUtility.GetHashedValue(_deviceInformationManager.SerialNumberRight)
        };
    }
}
