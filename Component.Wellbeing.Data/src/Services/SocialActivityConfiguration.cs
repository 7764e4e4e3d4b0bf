/*
 * Holds tuning values for the social activity calculation as static settable properties with
 * defaults. Because they are static, any assignment changes the value for every later reader in
 * the process.
 */
using Component.Wellbeing.Data.Utils;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Component.Wellbeing.Data.Services
{
    public static class SocialActivityConfiguration
    {
        public static int PCntClaThr { get; set; } = 7;
        public static int PCntOvdThr { get; set; } = 1;
        public static int PCntSinThr { get; set; } = 8;
        public static int PCntLvlLimLo { get; set; } = 50;
        public static int PScrClaLimHi { get; set; } = 8;
        public static int PScrClaLimLo { get; set; } = 3;
        public static int PScrOvdOffHi { get; set; } = 3;
        public static int PScrOvdOffLo { get; set; } = -1;
        public static int PScrSinOffHi { get; set; } = 2;
        public static int PScrSinOffLo { get; set; } = 0;
        public static int PScrNumMinDur { get; set; } = 4;
        public static int PScrNumMaxVal { get; set; } = 6;
        /// <summary>
        /// The three double thresholds rise by default: 4.0, then 7.0, then 9.0.
        /// </summary>
        public static double PSaMappingMedThr { get; set; } = 4.0;
        public static double PSaMappingMedHighThr { get; set; } = 7.0;
        public static double PSaMappingHighThr { get; set; } = 9.0;
    }
}
