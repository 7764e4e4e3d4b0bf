/*
 * Holds the settings that CryptoEncoder uses: one random source, the password, the bit sizes of
 * the nonce, authentication tag, key and salt, and the key-derivation round count.
 */
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace Foundation.Droid.ApplicationLayer.Logger.Crypto
{
    /// <summary>
    /// Basic encoder and decoder
    /// </summary>
    public class CryptoBase
    {
        /// <summary>
        /// Shared by every encryption call on this instance for both the salt and the nonce.
        /// </summary>
        internal readonly SecureRandom RandomValue;
        internal readonly string PassKey;
        /// <summary>
        /// Sizes are in bits, and callers divide by 8, so 128 gives 16 bytes.
        /// </summary>
        internal readonly int NceBits = 128;
        internal readonly int MacBits = 128;
        internal readonly int KeyBits = 128;
        internal readonly int SaltBits = 128;
        /// <summary>
        /// Iteration count given to the PKCS#5 v2 key generator.
        /// </summary>
        internal readonly int Rounds = 10;

        public CryptoBase(string passKey)
        {
            RandomValue = new SecureRandom();
            PassKey = passKey;
        }
    }
}
