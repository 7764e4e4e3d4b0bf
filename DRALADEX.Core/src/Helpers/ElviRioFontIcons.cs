/*
 * Holds string constants for font icon glyphs. Each value is a single character from the Unicode
 * private-use area and shows as an icon only when drawn with a font that defines that code point.
 */
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Helpers{
    public static class ElviRioFontIcons
    {
        public static readonly string FontIconAudioVideoCalls = "\ue900";
        public static readonly string FontIconLesson = "\ue901";
        public static readonly string FontIconRemoteFitting = "\ue902";
        public static readonly string FontIconChat = "\ue903";
        public static readonly string FontIconDataLog = "\ue904";
        public static readonly string FontIconVolumeHigh = "\ue905";
        public static readonly string FontIconSoundBalance = "\ue906";
        public static readonly string FontIconGroup7 = "\ue907";
        public static readonly string Warning = "\ue91f";
        public static readonly string Info = "\ue937";
    }
}
