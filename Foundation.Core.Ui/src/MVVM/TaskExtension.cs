/*
 * Lets a Task run without being awaited by its caller.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;

namespace Foundation.Core.Ui.MVVM
{
	public static class TaskExtension
	{
		/// <summary>
		/// Being async void, it returns at the first incomplete await; a fault goes to the handler,
		/// and with a null handler it is dropped.
		/// </summary>
		public static async void FireAndForgetSafeAsync(this Task task, IErrorHandler handler = null)
		{
			try
			{
				await task;
			}
			catch (Exception ex)
			{
				handler?.HandleError(ex);
			}
		}
	}
}
