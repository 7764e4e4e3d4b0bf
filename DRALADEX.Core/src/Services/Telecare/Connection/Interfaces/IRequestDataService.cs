/*
 * Builds Telecare login requests from a password plus either a serial number or a web code. The
 * type of the identifier selects the overload and the request type returned.
 */
using DRALADEX.Core.Models.WebService;

namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces;
public interface IRequestDataService
{
    SerialNumberTelecareConnectionRequest GetTelecareConnectionFlowLoginRequestData(
        SerialNumber serialNumber, 
        string password);

    WebCodeTelecareConnectionRequest GetTelecareConnectionFlowLoginRequestData(
        string webCode, 
        string password);
}
