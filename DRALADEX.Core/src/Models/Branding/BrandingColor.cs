/*
 * Branding colors held as plain settable strings. They cover primary content and text, the
 * primary, secondary and tertiary app colors, control events, welcome screen text, buttons and
 * check box, selection highlight, and the on-boarding background, text, accent, icon and app
 * background. No property has an initializer, so each stays null until it is set. No format is
 * checked here, so any string is accepted.
 */
namespace DRALADEX.Core.Models.Branding
{
    /// <summary>
    /// Branding attributes for colors
    /// </summary>
    public class BrandingColor
    {
        public string PrimaryContentColor { get; set; }

        public string PrimaryTextColor { get; set; }

        public string PrimaryAppColor { get; set; }

        public string SecondaryAppColor { get; set; }

        public string TertiaryAppColor { get; set; }

        public string ControlEventsColor { get; set; }

        public string PrimaryContentTextColor { get; set; }

        public string PrimaryBackgroundControlsColor { get; set; }

        public string WelcomeScreenTextColor { get; set; }

        public string WelcomeScreenButtonColor { get; set; }

        public string WelcomeScreenButtonTextColor { get; set; }

        public string WelcomeScreenCheckBoxColor { get; set; }

        public string HiSelectionHighlightColor { get; set; }

        public string OnBoardingBackgroundColor { get; set; }

        public string OnBoardingTextColor { get; set; }

        public string OnBoardingAccentColor { get; set; }

        public string OnBoardingIconBackgroundColor { get; set; }

        public string OnBoardingAppBackgroundColor { get; set; }
    }
}
