using Component.Http.Services.HttpManager;
using IHttpManager = Foundation.Core.BusinessLayer.HttpManager.IHttpManager;
using HttpOperationResultState = Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState;

namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces
{
    /// <summary>
    /// Interface class for ErrorCodeService
    /// </summary>
    public interface IErrorCodeService
    {
        /// <summary>
        /// Shows an error dialog when it is necessary.
        /// </summary>
        /// <param name="resultState">This is the <see cref="HttpOperationResultState"/> object from which we can extract the error code details.</param>
        void ShowErrorDialog(HttpOperationResultState resultState);
    }
}
