/*
 * Asynchronously builds one hearing instrument type string per side, left and right, for a given
 * hearing system.
 */
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    public interface IHearingInstrumentTypeIdentifier
    {
    	Task<(string hiTypeLeft, string hiTypeRight)> ConstructHiTypeUriAsync(IHearingSystem hearingSystem);
    }
}
