/*
 * Strategy for one connection way: its TelecareConnectionWay, the loading-view text, and a connect
 * call that takes a password and may return null.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models.WebService;

namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces;
public interface IConnectionWaySpecificStrategy
{
    TelecareConnectionWay ConnectionWay { get; }
    string LocalizationTextLoadingView { get; }
    Task<TelecareConnectionResponseWrapper?> ConnectAsync(string password);
}
