using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Configuration;
using System.Threading.Tasks;

namespace BluetoothLE.Fapi.Core.Security
{
    /// <summary>
    /// Serves as the API access point for authentication related interactions.
    /// </summary>
    public interface IFapiAuthenticationService
    {
        /// <summary>
        /// Initializes the resources needed by the security layer.
        /// </summary>
        FapiServiceInitializationArgs InitSecurityResources();

        /// <summary>
        /// Toggles whether or not the App and the HI need to authenticate against one another.
        /// </summary>
        bool UseFapiSecurity { get; set; }

        /// <summary>
        /// Authenticates the App against the HI for each controller.
        /// </summary>
        /// <param name="earSide">Specifies which controllers authenticate.</param>
        Task Authenticate(EnumEarSide earSide);

        /// <summary>
        /// Returns whether or not there is already a successful authentication between the App and the HI.
        /// </summary>
        bool HasAuthentication(EnumEarSide earSide);

        /// <summary>
        /// Invalidates the Authentication between the App and the HI.
        /// </summary>
        Task InvalidateAuthentication(EnumEarSide earSide);

        /// <summary>
        /// Appends an HMAC to the payload of a sniffed request or a response. 
        /// </summary>
        byte[] AppendHmac(EnumEarSide earSide, byte[] payload);
    }
}
