/*
 * Declares opening the platform settings, with a settable request code for that settings intent.
 */
namespace DRALADEX.Core.ViewModels.Utilities;

public interface IPlatformUtility
{
   int GoToSettingsIntentRequestCode {get; set;}
   void GotoPlatformSettings();
}
