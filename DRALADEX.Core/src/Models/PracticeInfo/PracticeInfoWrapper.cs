/*
 * Bundles a practice details model with the HTTP result state and message of the request that
 * produced it.
 */
namespace DRALADEX.Core.Models.PracticeInfo;

using Component.Http.Services;
using Foundation.Core.BusinessLayer.HttpManager;

/// <summary>
/// Pairs practice details with result state and message.
/// </summary>
public class PracticeInfoWrapper
{
    /// <summary>
    /// Assigns the arguments unchanged; nothing ties the model to the state, so Model can be null
    /// whatever ResultState holds.
    /// </summary>
    public PracticeInfoWrapper(
        PracticeInfoModel practiceInfoModel,
        Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState state,
        string msg)
    {
        Model = practiceInfoModel;
        ResultState = state;
        Message = msg;
    }

    public PracticeInfoModel Model { get; set; }

    public Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState ResultState { get; set; }

    public string Message { get; set; }
}
