/*
 * Vent and tip types. Only None has an explicit value, 0, so every other member's number is its
 * position: Vent_0_0mm is 1 and ClickSleeve_Open_RIC is 29.
 */
namespace DRALADEX.DigitalAssistant.Configuration.Fitting
{
    public enum VentType
    {

        /// <summary>
        /// None means that the vent type is unkown.
        /// </summary>
        None = 0,

        /// <summary>
        /// The fixed diameters take 1 to 8. Inserting a member anywhere before the end changes the
        /// stored number of every member after it.
        /// </summary>
        Vent_0_0mm,
        Vent_0_8mm,
        Vent_1_0mm,
        Vent_1_3mm,
        Vent_1_6mm,
        Vent_2_0mm,
        Vent_2_5mm,
        Vent_3_0mm,
        OpenDome_ITE,
        ClosedDome_ITE,
        DoubleDome_ITE,
        SemiOpenDome_TulipDome_ITE,
        ClickSleeve_Vented_ITE,
        ClickSleeve_UnVented_ITE,
        ClickSleeve_Semi_ITE,
        ClickSleeve_Vented_RIC,
        ClickSleeve_UnVented_RIC,
        ClickSleeve_Semi_RIC,
        OpenTip,
        ClosedTip,
        DoubleTip,
        SemiOpenTip_TulipTip,
        OpenDome,
        ClosedDome,
        DoubleDome,
        SemiOpenDome_TulipDome,
        Vent_Open,
        ClickSleeve_Open_ITE,
        ClickSleeve_Open_RIC
    }
}
