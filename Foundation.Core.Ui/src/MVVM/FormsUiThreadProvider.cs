/*
 * Posts work to the Xamarin.Forms main thread.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using Xamarin.Forms;

namespace Foundation.Core.Ui.MVVM
{
	public class FormsUiThreadProvider: IUiThreadProvider
	{
		public void ExecuteOnUiThread(Action toExecute)
		{
			RunOnMainThread(toExecute);
		}

		public Task InvokeOnMainThreadAsync(Func<Task> toExecute)
		{
			return Device.InvokeOnMainThreadAsync(toExecute);
		}

		private static void RunOnMainThread(Action toExecute)
		{
			Device.BeginInvokeOnMainThread(toExecute);
		}

		/// <summary>
		/// Queues toExecute on the UI thread and logs anything it throws. Afterwards, even on
		/// failure, a thread-pool task queues the callback back onto the UI thread, so it runs in a
		/// later UI turn.
		/// </summary>
		public void ExecuteOnUiThreadWithCallback(Action toExecute, Action callbackOnExecuted)
		{
			Action wrapper = () =>
			{
				try
				{
					// Execute on UI
					toExecute();
				}
				catch (Exception ex)
				{
					Log.Exception(ex);
				}
				finally
				{
					// Our task is completed.. we can proceed with what is next.
					Task.Run(() =>
					{
						try
						{
							this.ExecuteOnUiThread(callbackOnExecuted);
						}
						catch (Exception callbackEx)
						{
							Log.Exception(callbackEx);
						}
					});
				}
			};

			this.ExecuteOnUiThread(wrapper);
		}
	}
}
