// @formatter:off

namespace DRALADEX.Core.Models;

using System.Collections.Generic;

using Component.Http.Services;
using Component.RemoteControl.Models;
using Foundation.Core.BusinessLayer.HttpManager;

/// <summary>
/// Server result for device data with its state and message.
/// </summary>
public class HearingDeviceDataWrapper
{
    /// <summary>
    /// Stores each argument as given, with no null checks. If the programs list is omitted, it
    /// stays null rather than empty, so readers must check it before iterating.
    /// </summary>
    public HearingDeviceDataWrapper(
        Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState resultState,
        string message,
        HearingDeviceData hearingDeviceData,
        IList<Program> hearingDevicePrograms = null)
    {
        HearingDeviceData = hearingDeviceData;
        HearingDevicePrograms = hearingDevicePrograms;
        ResultState = resultState;
        Message = message;
    }

    public HearingDeviceData HearingDeviceData { get; set; }

    /// <summary>
    /// Holds the same list object the constructor received, not a copy, so later changes the caller
    /// makes to that list show through here.
    /// </summary>
    public IList<Program> HearingDevicePrograms { get; set; }

    public Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState ResultState { get; set; }

    public string Message { get; set; }
}
