using Xamarin.Forms;

namespace DRALADEX.Core.Views.Utilities
{
    /// <summary>
    /// Theme colors read by shared views, so each platform supplies its own palette behind one
    /// contract. Several members map onto Android color resources, as their summaries say, so a new
    /// color that must match a native resource needs that mapping kept in step. All members are
    /// get-only; a view that needs a different color changes the implementation, not the caller.
    /// </summary>
    public interface IColors
    {
        /// <summary>
        /// The color for the icons for control event
        /// </summary>
        /// <value>The color of the control events.</value>
        Color ControlEventsColor { get; }

        /// <summary>
        /// The color used for the text
        /// </summary>
        /// <value>The color of the primary text.</value>
        Color PrimaryTextColor { get; }

        /// <summary>
        /// The color for the app itself
        /// Symbolic name for R.color.colorPrimary on Android.
        /// </summary>
        /// <value>The color of the primary application.</value>
        Color PrimaryAppColor { get; }

        /// <summary>
        /// The background color for the unselected tabs
        /// and on Android the action bars/tab bars.
        /// </summary>
        /// <value>The color of the primary content.</value>
        Color PrimaryContentColor { get; }

        /// <summary>
        /// The color for the text for items on the primary content
        /// on Android this includes the text for the action bar/tab bar.
        /// Symbolic name for R.color.colorPrimaryText on Android.
        /// </summary>
        /// <value>The color of the primary content text.</value>
        Color PrimaryContentTextColor { get; }

        /// <summary>
        /// The primary background color for controls. This is the
        /// default bg color for tabBar and action bars.
        /// </summary>
        /// <value>The color of the primary background controls.</value>
        Color PrimaryBackgroundControlsColor { get; }

        /// <summary>
        /// Gets the color of the welcome screen text.
        /// </summary>
        /// <value>The color of the welcome screen text.</value>
        Color WelcomeScreenTextColor { get; }

        /// <summary>
        /// Gets the color of the welcome screen button.
        /// </summary>
        /// <value>The color of the welcome screen button.</value>
        Color WelcomeScreenButtonColor { get; }

        /// <summary>
        /// Gets the color of the welcome screen button text.
        /// </summary>
        /// <value>The color of the welcome screen button text.</value>
        Color WelcomeScreenButtonTextColor { get; }

        /// <summary>
        /// Gets the color of the welcome screen check box.
        /// </summary>
        /// <value>The color of the welcome screen check box.</value>
        Color WelcomeScreenCheckBoxColor { get; }

        /// <summary>
        /// Gets the color of the on boarding background.
        /// </summary>
        /// <value>
        /// The color of the on boarding background.
        /// </value>
        Color OnBoardingBackgroundColor { get; }

        /// <summary>
        /// Gets the color of the on boarding text.
        /// </summary>
        /// <value>
        /// The color of the on boarding text.
        /// </value>
        Color OnBoardingTextColor { get; }

        /// <summary>
        /// Gets the color of the on boarding accent.
        /// </summary>
        /// <value>
        /// The color of the on boarding accent.
        /// </value>
        Color OnBoardingAccentColor { get; }


        /// <summary>
        /// Gets the color of the on boarding icon background.
        /// </summary>
        /// <value>
        /// The color of the on boarding icon background.
        /// </value>
        Color OnBoardingIconBackgroundColor { get; }


        /// <summary>
        /// Gets the color of the on boarding application background.
        /// </summary>
        /// <value>
        /// The color of the on boarding application background.
        /// </value>
        Color OnBoardingAppBackgroundColor { get; }

    }
}
