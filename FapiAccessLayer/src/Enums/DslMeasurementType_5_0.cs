/*
 * Holds the same ten members in the same order as version 4.0, so each name has the same value, 0
 * to 9, in both.
 */
namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DslMeasurementType for param {5.0}.
    /// </summary>
    public enum DslMeasurementType_5_0
    {
        Headphones_TDH,
        Loudspeaker_0,
        Loudspeaker_45,
        Loudspeaker_90,
        Insert_Earphone_Tip,
        Insert_Earphone_Mold,
        ABR_Insert_Tip_dB_nHL,
        ABR_Insert_Mold_dB_nHL,
        ABR_Insert_Tip_dB_eHL,
        ABR_Insert_Mold_dB_eHL,
    }
}
