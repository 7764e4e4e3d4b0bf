/*
 * App variants, with the first, Brivivia, as the zero default value.
 */
namespace DRALADEX.Core.Models
{
    public enum AppRecord
    {
        Brivivia,

        Evvidor,

        Vibe,

        Telravio,

        FenroRen,

        PrivateLabel,

        AudioService,

        Staging,

        NorriVio
    }
}
