/*
 * Pairs equalizer settings with an HTTP operation's result state and a message, so one object
 * returns both settings and outcome. Message stays null when the constructor's msg argument is
 * omitted.
 */
namespace DRALADEX.Core.Models;

using Component.Http.Services;

using DRALADEX.Core.Models.Chat;
using Foundation.Core.BusinessLayer.HttpManager;

public class EqualizerSettingsWrapper
{
    public EqualizerSettingsWrapper(
        EqualizerSettings equalizerSettings,
        Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState state,
        string msg = null)
    {
        EqualizerSettings = equalizerSettings;
        ResultState = state;
        Message = msg;
    }

    public EqualizerSettings EqualizerSettings { get; set; }

    public Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState ResultState { get; set; }

    public string Message { get; set; }
}
