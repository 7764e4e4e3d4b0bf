/*
 * Writes pairing, device and hearing aid details into a StringBuilder that the caller supplies.
 * None of the methods returns a value, so a single builder can collect all three kinds of details
 * across successive calls, and the caller owns that builder.
 */
using System.Text;

namespace DRALADEX.Core.Help.Contracts
{
    public interface IDeviceDetailsService
    {
        void GetPairingDetail(StringBuilder prepopulatedContent);

        void GetDeviceDetails(StringBuilder prepopulatedContent);

        /// <summary>
        /// Hearing Aid details
        /// </summary>
        /// <param name="prepopulatedContent"></param>
        void GetHiDetails(StringBuilder prepopulatedContent);
    }
}
