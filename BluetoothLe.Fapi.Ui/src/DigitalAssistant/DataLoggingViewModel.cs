using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
    /// <summary>
    /// DataLogging View Model
    /// </summary>
    public class DataLoggingViewModel : PropertyChangedHandlerBase
    {

    }
}
