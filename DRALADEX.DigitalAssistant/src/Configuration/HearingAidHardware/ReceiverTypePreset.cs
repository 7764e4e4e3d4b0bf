/*
 * Receiver presets numbered from None at 0. S, M and P come in right/left pairs, then come the 4G
 * pairs, and NotKnown ends at 16.
 */
namespace DRALADEX.DigitalAssistant.Configuration.HearingAidHardware
{
    public enum ReceiverTypePreset
    {
        None = 0,
        Short,
        S_Right,
        S_Left,
        M_Right,
        M_Left,
        P_Right,
        P_Left,
        S_4G_Right,
        S_4G_Left,
        M_4G_Right,
        M_4G_Left,
        P_4G_Right,
        P_4G_Left,
        Blocked,
        NoModule,
        NotKnown
    }
}
