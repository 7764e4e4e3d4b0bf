/*
 * Band spacings in 512 Hz multiples, valued 0 to 3; NotDefined is -1.
 */
namespace Acoustic.Core.Models
{
    public enum FrequencyBandSpace
    {
        NotDefined = -1,
        Hz512,
        Hz1024,
        Hz1536,
        Hz2048
    }
}
