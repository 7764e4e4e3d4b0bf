/*
 * Three independent checks that keep no state of their own and read the current values on each
 * call; the caller combines them. The internet check has an asynchronous shape but completes at
 * once through Task.FromResult.
 */
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using Foundation.Core.BusinessLayer.Manager;

namespace DRALADEX.Core.FirmwareUpdateNotification.Services;

/// <summary>
/// The preconditions of the firmware update call, read from the stored pairing type, the phone's
/// connectivity and the hearing aids' connection.
/// </summary>
public class ApiCallGuardrailFacade : IApiCallGuardrailFacade
{
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IConnectivityManager _connectivityManager;
    private readonly IConnectionStateProvider _connectionStateProvider;

    public ApiCallGuardrailFacade(IFoundationConfigurationManager foundationConfigurationManager, IConnectivityManager connectivityManager,
        IConnectionStateProvider connectionStateProvider)
    {
        _foundationConfigurationManager = foundationConfigurationManager;
        _connectivityManager = connectivityManager;
        _connectionStateProvider = connectionStateProvider;
    }

    /// <summary>
    /// The stored pairing type is read on each call and judged by the shared pairing-type
    /// extension.
    /// </summary>
    public bool IsBlePairingType() => _foundationConfigurationManager.PairingType.IsBlePairingType();

    /// <summary>
    /// Any connectivity state other than Online gives false.
    /// </summary>
    public Task<bool> IsInternetConnected() => Task.FromResult(_connectivityManager.CurrentConnectionState == ConnectivityState.Online);

    /// <summary>
    /// Only Connected passes; every other connection state gives false.
    /// </summary>
    public bool AreHearingAidsConnected() => _connectionStateProvider.ConnectionState == ConnectionState.Connected;
}
