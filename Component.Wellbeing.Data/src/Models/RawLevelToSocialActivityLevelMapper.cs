/*
 * Buckets a nullable raw social score into levels 0 to 4 using three thresholds from
 * SocialActivityConfiguration. The thresholds are checked from highest to lowest. Null maps to 0,
 * and any score below the medium threshold maps to 1.
 */
using Component.Wellbeing.Data.Services;

namespace Component.Wellbeing.Data.Models
{
    public static class RawLevelToSocialActivityLevelMapper
    {
        public static int Map(int? levelRaw)
        {
            if(levelRaw == null)
                return 0;

            if (levelRaw >= SocialActivityConfiguration.PSaMappingHighThr)
                return 4;
            if (levelRaw >= SocialActivityConfiguration.PSaMappingMedHighThr)
                return 3;
            if (levelRaw >= SocialActivityConfiguration.PSaMappingMedThr)
                return 2;
                
            return 1;
        }
    }
}
