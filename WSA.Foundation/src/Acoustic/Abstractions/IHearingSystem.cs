/*
 * The acoustic hearing system adds no members to the shared base.
 */
using WSA.Foundation.Shared.Abstractions;

namespace WSA.Foundation.Acoustic.Abstractions
{
    public interface IHearingSystem : IHearingSystemBase
    {

    }
}
