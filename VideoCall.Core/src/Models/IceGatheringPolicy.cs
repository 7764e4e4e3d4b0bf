/*
 * ICE candidate gathering policies numbered from 1, so a default zero names no member.
 */
namespace VideoCall.Core.Models
{
    public enum IceGatheringPolicy
    {
        All = 1,
        NoHost = 2,
        Relay = 3
    }
}
