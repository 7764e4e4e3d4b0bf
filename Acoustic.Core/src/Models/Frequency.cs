/*
 * The names step by 1280 Hz from Hz3840 at 0, so value n names 3840 plus 1280n Hz; for example,
 * Hz6400 is 2. NotDefined is -1.
 */
namespace Acoustic.Core.Models
{
    public enum Frequency
    {
        NotDefined = -1,
        Hz3840,
        Hz5120,
        Hz6400,
        Hz7680,
        Hz8960,
        Hz10240,
        Hz11520,
        Hz12800,
        Hz14080,
        Hz15360,
        Hz16640,
        Hz17920,
        Hz19200,
        Hz20480,
        Hz21760,
        Hz23040
    }
}
