using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer
{
    /// <summary>
    /// Encodes request elements into protocol words and decodes their answers.
    /// </summary>
    public interface IFapiProtocolFunctionFactory
    {
        FapiRequestData CreateRead(FapiId identity, FapiValue shape);

        FapiRequestData CreateWrite(FapiId identity, FapiValue value);

        FapiRequestData CreateCommand(FapiId identity, FapiCommandDataDescription[] arguments);

        /// <summary>
        /// A slot step: opening, locking, storing, unlocking or closing, after the identity's mode.
        /// </summary>
        FapiRequestData CreateSlotStep(FapiId identity);

        /// <summary>
        /// Sets the error code and, for reads, the value from the answer bytes.
        /// </summary>
        void ParseAnswer(FapiRequestData data);

        FapiAuthenticationCommand CreateAuthenticationCommand(byte[] certificate, byte[] analyzingString, byte[] signature);

        FapiInvalidateAuthenticationCommand CreateInvalidateAuthenticationCommand();
    }
}
