namespace Foundation.Core.Ui.MVVM
{
	using System;

	/// <summary>
	/// Runs work on the UI thread, for callers that may run on a background thread and must touch
	/// views.
	/// </summary>
	public interface IUiThreadProvider
	{
		void ExecuteOnUiThread(Action toExecute);

		void ExecuteOnUiThreadWithCallback(Action toExecute, Action callbackOnExecuted);

		/// <summary>
		/// Runs the asynchronous work on the UI thread; the task completes when that work has completed.
		/// </summary>
		System.Threading.Tasks.Task InvokeOnMainThreadAsync(Func<System.Threading.Tasks.Task> toExecute);
	}
}
