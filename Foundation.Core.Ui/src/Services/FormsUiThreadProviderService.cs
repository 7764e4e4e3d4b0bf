/*
 * Runs actions on the Xamarin.Forms main thread by queuing them with
 * Device.BeginInvokeOnMainThread, which returns without waiting.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using Xamarin.Forms;

namespace Foundation.Core.Ui.Services
{
    public class FormsUiThreadProviderService : IUiThreadProviderService
    {
        public void ExecuteOnUiThread(Action toExecute)
        {
            RunOnMainThread(toExecute);
        }

        private static void RunOnMainThread(Action toExecute)
        {
            Device.BeginInvokeOnMainThread(toExecute);
        }

        public void ExecuteOnUiThreadWithCallback(Action toExecute, Action callbackOnExecuted)
        {
            // The wrapper runs on the main thread and logs any exception from toExecute, so the
            // callback is scheduled whether or not the action failed.
            Action toExecuteLocked = () => {
                                         try
                                         {
                                             toExecute();
                                         }
                                         catch (Exception ex)
                                         {
                                             Log.Exception(ex);
                                         }
                                         finally
                                         {
                                             // The callback is queued from a thread-pool task back
                                             // onto the main thread, so it runs after the current
                                             // main-thread work rather than inline. This try
                                             // covers only the queuing; the callback itself runs
                                             // later, outside it.
                                             Task.Run(() => {
                                                          try
                                                          {
                                                              ExecuteOnUiThread(callbackOnExecuted);
                                                          }
                                                          catch (Exception ex)
                                                          {
                                                              Log.Exception(ex);
                                                          }
                                                      });
                                         }};

            ExecuteOnUiThread(toExecuteLocked);
        }
    }
}
