/*
 * Exposes named theme colours by looking each one up, by a fixed string key, in the running
 * application's resource dictionary. One class serves two colour interfaces. Its public properties
 * return MAUI colours from the MAUI application, and its explicit implementations return
 * Xamarin.Forms colours for the same keys from the Xamarin.Forms application. Nothing is cached,
 * so every read returns whatever is stored under the key at that moment. An application object
 * must already exist, and must hold each key as a colour of the matching type, before any property
 * is read.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
namespace DRALADEX.Core.Views.Utilities
{
    /// <summary>
    /// Explicit implementation lets the two interfaces declare members with the same names but
    /// different Color types. Code holding a Colors reference sees the MAUI properties, while the
    /// Xamarin.Forms ones are reached only through an IColors reference.
    /// </summary>
    public class Colors : Interfaces.Views.Utilities.IColors, IColors
    {

        #region Bluetooth Colors
        /// <summary>
        /// Evaluated on every get. If the resource entry for this key is replaced at runtime, the
        /// next read returns the new colour, and nothing here raises a change notification. An
        /// absent key, or an entry that is not a MAUI Color, makes the lookup or the cast throw
        /// rather than return a default.
        /// </summary>
        public Color PrimaryAppColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["PrimaryAppColor"];

        public Color ControlEventsColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["ControlEventsColor"];

        public Color PrimaryTextColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["PrimaryTextColor"];

        public Color PrimaryContentColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["PrimaryContentColor"];

        public Color PrimaryContentTextColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["PrimaryContentTextColor"];

        public Color PrimaryBackgroundControlsColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["PrimaryBackgroundControlsColor"];
        #endregion

        #region WelcomeScreen Colors
        /// <summary>
        /// The string is the only link to the resource, so renaming the property leaves the key
        /// unchanged, and renaming the resource breaks this read at runtime, not at compile time.
        /// </summary>
        public Color WelcomeScreenTextColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["WelcomeScreenTextColor"];

        public Color WelcomeScreenButtonColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["WelcomeScreenButtonColor"];

        public Color WelcomeScreenButtonTextColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["WelcomeScreenButtonTextColor"];

        public Color WelcomeScreenCheckBoxColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["WelcomeScreenCheckBoxColor"];
        #endregion

        #region OnBoarding Colors
        public Color OnBoardingBackgroundColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["OnBoardingBackgroundColor"];

        public Color OnBoardingTextColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["OnBoardingTextColor"];

        public Color OnBoardingAccentColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["OnBoardingAccentColor"];

        public Color OnBoardingIconBackgroundColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["OnBoardingIconBackgroundColor"];

        public Color OnBoardingAppBackgroundColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["OnBoardingAppBackgroundColor"];
        #endregion

        #region Sidebar Colors
        public Color FlyOutWindowFrameColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["FlyOutWindowFrameColor"];
        #endregion

        #region OnBoardingPages Colors

        #region BlueToothListPage


        /// <summary>
        /// These two keys, like the sidebar and rating keys, are exposed only as MAUI colours; the
        /// Xamarin.Forms block below has no entries for them.
        /// </summary>
        public Color BlueToothSwitchOnColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["BlueToothSwitchOnColor"];

        public Color BlueToothSwitchOffColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["BlueToothSwitchOffColor"];
        #endregion

        #endregion

        #region AppRating Colors
        /// <summary>
        /// Read in the same way as every other key: this property returns the current entry on each
        /// access, so a theme that swaps this resource changes the colour on the next read.
        /// </summary>
        public Color RatingAlertBackgroundColor => (Color)Microsoft.Maui.Controls.Application.Current.Resources["RatingAlertBackgroundColor"];
        #endregion

        #region Xamarin.Forms Colors
        // The same keys, read from the Xamarin.Forms App's resources, where the brand's colours are applied.
        private static Xamarin.Forms.Color FormsColor(string key) => (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources[key];

        /// <summary>
        /// Each line repeats the key string of its MAUI twin above. The key must be defined, as the
        /// right colour type, in each framework's resources for both views of a colour to resolve.
        /// </summary>
        Xamarin.Forms.Color IColors.ControlEventsColor => FormsColor("ControlEventsColor");
        Xamarin.Forms.Color IColors.PrimaryTextColor => FormsColor("PrimaryTextColor");
        Xamarin.Forms.Color IColors.PrimaryAppColor => FormsColor("PrimaryAppColor");
        Xamarin.Forms.Color IColors.PrimaryContentColor => FormsColor("PrimaryContentColor");
        Xamarin.Forms.Color IColors.PrimaryContentTextColor => FormsColor("PrimaryContentTextColor");
        Xamarin.Forms.Color IColors.PrimaryBackgroundControlsColor => FormsColor("PrimaryBackgroundControlsColor");
        Xamarin.Forms.Color IColors.WelcomeScreenTextColor => FormsColor("WelcomeScreenTextColor");
        Xamarin.Forms.Color IColors.WelcomeScreenButtonColor => FormsColor("WelcomeScreenButtonColor");
        Xamarin.Forms.Color IColors.WelcomeScreenButtonTextColor => FormsColor("WelcomeScreenButtonTextColor");
        Xamarin.Forms.Color IColors.WelcomeScreenCheckBoxColor => FormsColor("WelcomeScreenCheckBoxColor");
        Xamarin.Forms.Color IColors.OnBoardingBackgroundColor => FormsColor("OnBoardingBackgroundColor");
        Xamarin.Forms.Color IColors.OnBoardingTextColor => FormsColor("OnBoardingTextColor");
        Xamarin.Forms.Color IColors.OnBoardingAccentColor => FormsColor("OnBoardingAccentColor");
        Xamarin.Forms.Color IColors.OnBoardingIconBackgroundColor => FormsColor("OnBoardingIconBackgroundColor");
        /// <summary>
        /// Like the MAUI properties, these cast directly, so an entry of another type under the
        /// same key throws when read.
        /// </summary>
        Xamarin.Forms.Color IColors.OnBoardingAppBackgroundColor => FormsColor("OnBoardingAppBackgroundColor");
        #endregion
    }
}
