using Foundation.Core.BusinessLayer.Locator;
using WSA.Foundation.QrCode.Contracts;

namespace QrCode.Core
{
    /// <summary>
    /// Registers the QR code reading of the hearing-system setup.
    /// </summary>
    public static class QrCode
    {
        public static void Init(IBasicServiceCollection serviceCollection)
        {
            serviceCollection.RegisterManySingleton<WSA.Foundation.QrCode.QrCodeConverter>(typeof(IQrCodeConverter), typeof(Contracts.IQrCodeConverter));
        }
    }
}
