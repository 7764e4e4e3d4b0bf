/*
 * Glyph strings for an icon font. Each constant holds one character, which shows as the named icon
 * only when the label's font is that icon font.
 */
namespace Component.Wellbeing.NormeVan.Forms.Helper
{
    public class NormeVanFontIcons
    {
        public const string Hearing = "\ue900";
        public const string HearingActivity = "\ue901";
        public const string Flag = "\ue902";
        public const string DisabledFlag = "\ue903";
        public const string HearingTargetSettings = "\ue904";

        /// <summary>
        /// A second group of glyphs; ActivityToIconConverter returns FastMovement,
        /// ModerateMovement, HearingActivity and SocialActivity from these constants to its
        /// bindings.
        /// </summary>
        public const string FastMovement = "\ue990";
        public const string ModerateMovement = "\ue991";
        public const string Close = "\ue992";
        public const string Info = "\ue993";
        public const string InfoFill = "\ue995";
        public const string Circle = "\ue996";
        public const string NoBluetoothConnection = "\ue997";
        public const string PhysicalActivity = "\ue998";
        public const string SocialActivity = "\ue999";
    }
}
