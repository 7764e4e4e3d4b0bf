/*
 * Onboarding colour keys that share one group, so each Id reads Group.Name, such as
 * Onboarding.TextColor. Each key takes its field name through nameof.
 */
using System.Drawing;

namespace Component.Onboarding
{
    public static class ColorKeys
    {
        private const string Group = "Onboarding";

        public static readonly ColorKey BackgroundColor = new ColorKey(Group, nameof(BackgroundColor), Color.White);

        public static readonly ColorKey TextColor = new ColorKey(Group, nameof(TextColor), Color.Black);

        public static readonly ColorKey AccentColor = new ColorKey(Group, nameof(AccentColor), Color.Black);

        public static readonly ColorKey ButtonColor = new ColorKey(Group, nameof(ButtonColor), ColorTranslator.FromHtml("#AAAAAA"));
    }
}
