/*
 * Lists the states of scanning for and pairing a hearing aid, including their failure and cancel
 * outcomes.
 */
namespace DRALADEX.Core.EnumTypes
{
    public enum AndroidPairingStates
    {
        Scanning,
        DisplayHearingAid,
        ScanFailure,
        ScanCancelledByUser,
        Pairing,
        PairSuccess,
        PairFailure
    }
}
