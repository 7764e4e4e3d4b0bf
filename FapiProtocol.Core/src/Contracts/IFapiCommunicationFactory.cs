namespace FapiProtocol.Core.Contracts
{
    /// <summary>
    /// Factory for creating the FAPI communication.
    /// </summary>
    public interface IFapiCommunicationFactory
    {
        /// <summary>
        /// Creates the FAPI communication class.
        /// </summary>
        /// <param name="fapiMessenger">The FAPI message exchanger.</param>
        /// <param name="randomId">The random identifier.</param>
        /// <returns>An instance of FAPI communication.</returns>
        IFapiCommunication Create(IFapiMessenger fapiMessenger, byte[] randomId);
    }
}
