/*
 * Adds a SerialNumber to the shared Telecare request fields.
 */
namespace DRALADEX.Core.Models.WebService
{
    public class SerialNumberTelecareConnectionRequest : TelecareConnectionRequest
    {
        public SerialNumber SerialNumber { get; set; }
    }
}
