using Newtonsoft.Json;

namespace DRALADEX.Core.Models
{
    /// <summary>
    /// Pairs clinic information with the outcome of the HTTP request and its message, so callers
    /// can check ResultState before reading zentanixInformation.
    /// </summary>
    public class ZentanixInformationWrapper
    {
        public ZentanixInformation zentanixInformation { get; set; }
        public Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState ResultState { get; set; }
        public string Message { get; set; }

        public ZentanixInformationWrapper(ZentanixInformation zentanix, Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState state, string msg = null)
        {
            zentanixInformation = zentanix;
            ResultState = state;
            Message = msg;
        }
    }
}
