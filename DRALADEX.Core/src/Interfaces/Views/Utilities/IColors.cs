/*
 * Declares Microsoft.Maui Color getters grouped by screen area: general app text and content,
 * welcome screen, onboarding, fly-out frame, Bluetooth switch and rating alert; with no setters
 * declared, views can read these colors but cannot change them through this interface.
 */
using Microsoft.Maui.Graphics;

namespace DRALADEX.Core.Interfaces.Views.Utilities
{
    /// <summary>
    /// Brand colors read by views, so each brand can supply its own set.
    /// </summary>
    public interface IColors
    {
        Color ControlEventsColor { get; }

        Color PrimaryTextColor { get; }

        Color PrimaryAppColor { get; }

        Color PrimaryContentColor { get; }

        Color PrimaryContentTextColor { get; }

        Color PrimaryBackgroundControlsColor { get; }

        Color WelcomeScreenTextColor { get; }

        /// <summary>
        /// Button fill and button text colors are declared as a pair.
        /// </summary>
        Color WelcomeScreenButtonColor { get; }
        Color WelcomeScreenButtonTextColor { get; }

        Color WelcomeScreenCheckBoxColor { get; }

        Color OnBoardingBackgroundColor { get; }

        Color OnBoardingTextColor { get; }

        Color OnBoardingAccentColor { get; }

        Color OnBoardingIconBackgroundColor { get; }

        Color OnBoardingAppBackgroundColor { get; }
        Color FlyOutWindowFrameColor { get; }

        /// <summary>
        /// Separate colors for the switch's on and off states.
        /// </summary>
        Color BlueToothSwitchOnColor { get; }

        Color BlueToothSwitchOffColor { get; }

        Color RatingAlertBackgroundColor { get; }
    }
}
