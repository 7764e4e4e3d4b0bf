/*
 * Program name labels counted from Standard = 0 in declaration order, so Music is 4 and PersonalPr
 * is 30. Unknown is pinned at 255, apart from the rest, so adding labels before it leaves its
 * value unchanged.
 */
namespace Foundation.Core.BusinessLayer.DataStructures.Configuration
{
    public enum ProgramNameLabel
    {
        Standard = 0,
        Comfort,
        Noise,
        Restaurant,
        Music,
        Telecoil,
        Car,
        TvStreamer,
        Mobile,
        Privacy,
        Lecture,
        Omni,
        Directional,
        Background,
        Quiet,
        Home,
        Cafe,
        InCar,
        Binaural,
        Maximum,
        Presets,
        Comparison,
        SpeechTriple,
        SpeechTripleComfort,
        RestaurantMultiphone,
        Multiphone,
        Multiphone1And1B,
        MusicPopular,
        MusicClassic,
        Yourspeech,
        PersonalPr,
        Unknown = 255
    }
}
