/*
 * Connection state values, with None as the zero default before any status is known.
 */
using VideoCall.Services;

namespace VideoCall
{
    public enum ConnectionStatus
    {
        None = 0,
        Connected = 1,
        Disconnected = 2
    }
}
