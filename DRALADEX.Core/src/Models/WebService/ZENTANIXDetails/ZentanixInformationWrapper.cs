/*
 * Carries clinic details together with the HTTP result state and message. All three are stored
 * exactly as passed to the constructor and can still be replaced through their setters afterwards.
 */
namespace DRALADEX.Core.Models.WebService.ZENTANIXDetails;

using Component.Http.Services;

/// <summary>
/// Pairs clinic details with result state and message.
/// </summary>
public class ZentanixInformationWrapper
{
    public ZentanixInformationWrapper(
        ZentanixInformation zentanix,
        Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState state,
        string msg)
    {
        zentanixInformation = zentanix;
        ResultState = state;
        Message = msg;
    }

    public ZentanixInformation zentanixInformation { get; set; }

    public Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState ResultState { get; set; }

    public string Message { get; set; }
}
