/*
 * Reads whether a radio button view is checked; when the object is another type, it logs the
 * InvalidCastException and rethrows it.
 */
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.RadioButton;

internal class RadioButtonStateCheckedService
{
    public static bool IsButtonChecked(object radioButton)
    {
        try
        {
            return ((Views.Widgets.RadioButtonView)radioButton).IsRadioButtonChecked;
        }
        catch (InvalidCastException exception)
        {
            Log.Exception(exception, null, LogChannels.console, "");
            throw exception;
        }
    }
}
