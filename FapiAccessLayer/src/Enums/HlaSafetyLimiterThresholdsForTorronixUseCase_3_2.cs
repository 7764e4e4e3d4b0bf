/*
 * Lists threshold steps for the Torronix use case, named in dB relative to LA_max, as 64 members
 * with implicit values 0 to 63, one dB apart. The member order matches the app use case list, so
 * equal names carry equal values in both enums.
 */
namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the HlaSafetyLimiterThresholdsForTorronixUseCase for param {3.2}.
    /// </summary>
    public enum HlaSafetyLimiterThresholdsForTorronixUseCase_3_2
    {
        /// <summary>
        /// This member has value 0. An underscore member with number k in its name has value 12
        /// minus k, so _4dBrelativetoLA_max is 8.
        /// </summary>
        _12dBrelativetoLA_max,
        _11dBrelativetoLA_max,
        _10dBrelativetoLA_max,
        _9dBrelativetoLA_max,
        _8dBrelativetoLA_max,
        _7dBrelativetoLA_max,
        _6dBrelativetoLA_max,
        _5dBrelativetoLA_max,
        _4dBrelativetoLA_max,
        _3dBrelativetoLA_max,
        _2dBrelativetoLA_max,
        _1dBrelativetoLA_max,
        /// <summary>
        /// Value 12, the last underscore member before the M members begin.
        /// </summary>
        _0dBrelativetoLA_max,
        /// <summary>
        /// Each M member with number k has value 12 plus k, so M1 is 13 and M30 is 42.
        /// </summary>
        M1dBrelativetoLA_max,
        M2dBrelativetoLA_max,
        M3dBrelativetoLA_max,
        M4dBrelativetoLA_max,
        M5dBrelativetoLA_max,
        M6dBrelativetoLA_max,
        M7dBrelativetoLA_max,
        M8dBrelativetoLA_max,
        M9dBrelativetoLA_max,
        M10dBrelativetoLA_max,
        M11dBrelativetoLA_max,
        M12dBrelativetoLA_max,
        M13dBrelativetoLA_max,
        M14dBrelativetoLA_max,
        M15dBrelativetoLA_max,
        M16dBrelativetoLA_max,
        M17dBrelativetoLA_max,
        M18dBrelativetoLA_max,
        M19dBrelativetoLA_max,
        M20dBrelativetoLA_max,
        M21dBrelativetoLA_max,
        M22dBrelativetoLA_max,
        M23dBrelativetoLA_max,
        M24dBrelativetoLA_max,
        M25dBrelativetoLA_max,
        M26dBrelativetoLA_max,
        M27dBrelativetoLA_max,
        M28dBrelativetoLA_max,
        M29dBrelativetoLA_max,
        M30dBrelativetoLA_max,
        M31dBrelativetoLA_max,
        M32dBrelativetoLA_max,
        M33dBrelativetoLA_max,
        M34dBrelativetoLA_max,
        M35dBrelativetoLA_max,
        M36dBrelativetoLA_max,
        M37dBrelativetoLA_max,
        M38dBrelativetoLA_max,
        M39dBrelativetoLA_max,
        M40dBrelativetoLA_max,
        M41dBrelativetoLA_max,
        M42dBrelativetoLA_max,
        M43dBrelativetoLA_max,
        M44dBrelativetoLA_max,
        M45dBrelativetoLA_max,
        M46dBrelativetoLA_max,
        M47dBrelativetoLA_max,
        M48dBrelativetoLA_max,
        M49dBrelativetoLA_max,
        M50dBrelativetoLA_max,
        /// <summary>
        /// Value 63, the final and largest member.
        /// </summary>
        M51dBrelativetoLA_max,
    }
}
