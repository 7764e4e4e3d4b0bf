/*
 * Carries the outcome of a product lookup: an HTTP result state and message, plus an optional raw
 * row and an optional paired data object, either of which may be null.
 */
namespace DRALADEX.Core.Models;

using Component.Http.Services;
using Foundation.Core.BusinessLayer.HttpManager;

/// <summary>
/// Result wrapper that can carry the raw row, the paired data, or neither.
/// </summary>
public class HearingProductDataWrapper
{
    /// <summary>
    /// Both data arguments default to null, so a result can be built from state and message alone;
    /// nothing checks that the data agrees with the state.
    /// </summary>
    public HearingProductDataWrapper(
        Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState resultState,
        string message,
        HearingProductDataRaw hearingProductDataRaw = null,
        HearingProductData hearingProductData = null)
    {
        HearingProductDataRaw = hearingProductDataRaw;
        HearingProductData = hearingProductData;
        ResultState = resultState;
        Message = message;
    }

    public HearingProductDataRaw HearingProductDataRaw { get; set; }
    public HearingProductData HearingProductData { get; set; }
    public Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState ResultState { get; set; }

    public string Message { get; set; }
}
