using Android.Text;
using FoundationUI.Core.Views.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Entry = Xamarin.Forms.Entry;

namespace FoundationUI.Droid.Views.Controls
{
    /// <inheritdoc />
    /// <summary>
    /// Class for the renderer of the <see cref="T:FoundationUI.Core.Views.Controls.CommandableEntry" />
    /// </summary>
    public class CommandableEntryRenderer : EntryRenderer
    {
        /// <inheritdoc />
        /// <summary>
        /// Executed when the class is deployed in the platform
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            // Control is not checked for null; setting InputType relies on the base call having
            // created it.
            var control = Control;
            // Number class with the decimal and signed flags, so the keyboard allows a leading
            // minus and a decimal point, for example -12.5.
            control.InputType = InputTypes.ClassNumber |
                                InputTypes.NumberFlagDecimal |
                                InputTypes.NumberFlagSigned;
        }
    }
}
