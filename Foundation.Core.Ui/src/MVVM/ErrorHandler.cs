/*
 * Logs any exception passed to it; subclasses can override.
 */
using System;
using Foundation.Core.BusinessLayer.Logger;

namespace Foundation.Core.Ui.MVVM
{
	public class ErrorHandler : IErrorHandler
	{
		public virtual void HandleError(Exception ex)
		{
			Log.Exception(ex);
		}
	}
}
