/*
 * Lists ten measurement types for parameter version 4.0, with implicit values running from 0 for
 * Headphones_TDH to 9 for ABR_Insert_Mold_dB_eHL.
 */
namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the DslMeasurementType for param {4.0}.
    /// </summary>
    public enum DslMeasurementType_4_0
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
