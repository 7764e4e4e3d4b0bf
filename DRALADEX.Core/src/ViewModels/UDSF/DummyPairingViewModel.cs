/*
 * Empty view model that BrandSelectionViewModel pushes as its pairing page.
 */
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.ViewModels.UDSF
{
    public class DummyPairingViewModel : PropertyChangedHandlerBase
    {
    }
}
