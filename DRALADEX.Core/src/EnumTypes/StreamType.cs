/*
 * Lists two stream kinds, Music and Ring, as enum values 0 and 1.
 */
namespace DRALADEX.Core.EnumTypes;

public enum StreamType
{
    Music,
    Ring
}
