/*
 * Brand identifiers with explicit numbers. The explicit values keep each number fixed even if
 * members are reordered, so the number, not the position, is what a stored or transmitted brand
 * relies on.
 */
namespace DRALADEX.DigitalAssistant.Configuration.Fitting.MappedTypes
{
    public enum EnumBrand
    {
        Brivivia = 0,
        Torronix = 1,
        Midanex = 2,
        AudioService = 3,
        BriviviaMf = 4,
        ZenveDorLimited = 5,
        TorronixMf = 6,
        Jalledex = 7,
        SyleVo = 8,
        Drameza = 9,
        Alreza = 10,
        MiracleMf = 11,
        Quabevio = 12,
        Melsalia = 13,
        Test = 14,
        SiemensVibe = 15,
        Invalid = 16,
        Unknown = 17,
        WhiteLabel = 18,
        Telravio = 19,
        ViO = 20,
        NorriVio = 21,
        BriraBex = 22,
        Obroto = 23,
        Valbeno = 24,
        Optimus = 25,
        Dorridor = 26,
        DraveNia = 27,
        /// <summary>
        /// The values jump from 27 to 32. Casting 28 to 31 to this enum gives a value with no name,
        /// which ToString renders as the bare number.
        /// </summary>
        Neutral = 32
    }
}
