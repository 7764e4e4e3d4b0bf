/*
 * Shows a confirmation dialog with a timeout and completes with a bool.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.UILayer.Controls.RemoteFitting
{
    public interface IConfirmationRequestDialog
    {
		Task<bool> Show(int timeOut);
    }
}
