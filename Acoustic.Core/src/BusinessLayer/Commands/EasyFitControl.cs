namespace Acoustic.Core.BusinessLayer.Commands
{
    /// <summary>
    /// EasyFit control commands, sent only as Broadcast to both instruments
    /// </summary>
    public enum EasyFitControl
    {
        /// <summary>
        /// Program enables cover programs 2-6 only, at 0x6A-0x6E.
        /// </summary>
        UCT_SET_EFIT_CTRLS_TO_DEFAULT = 0x46,
        EFIT_ENABLE_HP2 = 0x6A,
        EFIT_ENABLE_HP3 = 0x6B,
        EFIT_ENABLE_HP4 = 0x6C,
        EFIT_ENABLE_HP5 = 0x6D,
        EFIT_ENABLE_HP6 = 0x6E,
        EFIT_RESET_HP_ENABLES = 0x6F,
    }
}
