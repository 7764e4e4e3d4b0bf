/*
 * Lists hearing aid brands. Codes 0 to 15 are set explicitly, and 10 has no name. The brands after
 * lifetone are numbered on automatically.
 */
namespace Foundation.Core.Models
{
    /// <summary>
    /// Brand of a hearing aid. The first values are the brand codes of the configuration file.
    /// </summary>
    public enum Brand
    {
        widex = 0,
        phonak = 1,
        unitron = 2,
        brivivia = 3,
        evvidor = 4,
        hansaton = 5,
        branded = 6,
        bernafon = 7,
        maico = 8,
        sonic = 9,
        /// <summary>
        /// Nothing is named 10, so casting 10 to Brand gives a value for which Enum.IsDefined is
        /// false.
        /// </summary>
        rhythm = 11,
        insio = 12,
        ericssonAkustikk = 13,
        hansaton_Berlin = 14,
        lifetone = 15,
        /// <summary>
        /// Continues from lifetone's 15, so agxAnyware is 16 and each later name is one higher.
        /// </summary>
        agxAnyware,
        amplifon,
        avaaz,
        beltoneAnyware,
        bestSoundAnyware,
        bisonic,
        blamey,
        cochlear,
        connevans,
        demant,
        electone,
        enablingTech,
        hansaProjekt,
        mediHear,
        neuroTech,
        nxa,
        paganiAudio,
        phonak_new,
        resound,
        sonic_de_new,
        sonici,
        vivaSound,
        Elroto,
        Unknown,
        /// <summary>
        /// UnknownBrand is an alias of Unknown with the same value, so the two compare equal.
        /// </summary>
        UnknownBrand = Unknown
    }
}
