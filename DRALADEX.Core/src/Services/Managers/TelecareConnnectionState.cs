/*
 * Result states of a Telecare connection or update, with None as a separate value.
 */
namespace DRALADEX.Core.Services.Managers;

public enum TelecareConnnectionState
{
    Connected,
    NotConnected,
    Unauthorized,
    Updated,
    NotUpdated,
    None
}
