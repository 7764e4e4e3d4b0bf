using Foundation.Core.BusinessLayer.Logger;
using Foundation.Droid.ApplicationLayer.Logger;
using Foundation.Droid.ApplicationLayer.Logger.Crypto;

namespace Foundation.Droid.ApplicationLayer.Logger
{
    /// <summary>
    /// Represents a crypto logger.
    /// </summary>
    public class CryptoOutput : IOutput
    {
        /// <summary>
        /// The wrapped output receives only ciphertext.
        /// </summary>
        private readonly IOutput _output;
        private readonly ICryptoEncoder _cryptoEncoder;

        /// <summary>
        /// Creates a new instance of the <see cref="CryptoOutput"/> class.
        /// </summary>
        /// <param name="output">The output.</param>
        /// <param name="key">The encryption key.</param>
        public CryptoOutput(IOutput output, string key)
        {
            _output = output;

            // Each CryptoOutput builds its own encoder and random source from the password.
            _cryptoEncoder = new CryptoEncoder(key);
        }

        /// <inheritdoc />
        public void Write(LogMessage message)
        {
            // The whole formatted message is encrypted and written as one Base64 string; an empty
            // message throws.
            _output.Write(_cryptoEncoder.Encrypt(message.ToString()));
        }
    }
}
