namespace DRALADEX.Core.Models.PracticeInfo;

using Component.Http.Services;

/// <summary>
/// Pairs practice details with result state and message.
/// </summary>
public class PracticeInfoWrapper
{
    public PracticeInfoWrapper(
        PracticeInfoModel practiceInfoModel,
        HttpManager.HttpOperationResultState state,
        string msg)
    {
        Model = practiceInfoModel;
        ResultState = state;
        Message = msg;
    }

    public PracticeInfoModel Model { get; set; }

    public HttpManager.HttpOperationResultState ResultState { get; set; }

    public string Message { get; set; }
}
