/*
 * Encrypts text with AES-GCM under a key derived from the password. Encrypt turns the string into
 * UTF-8 bytes. Encrypt_Byte_PWD draws a random salt, derives a 16-byte key and places the salt in
 * the non-secret payload. Encrypt_Byte then draws a random nonce, encrypts, authenticates the
 * payload, and packs payload, nonce and ciphertext into one array, which is returned as Base64.
 * Fresh salt and nonce per call mean equal inputs give different outputs.
 */
using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;

namespace Foundation.Droid.ApplicationLayer.Logger.Crypto
{
    /// <summary>
    /// Crypto Service
    /// </summary>
    public class CryptoEncoder : CryptoBase, ICryptoEncoder
    {
        public CryptoEncoder(string passKey) : base(passKey)
        {

        }
        /// <summary>
        /// This Encrypts given text
        /// </summary>
        /// <param name="text">String to be encrypted</param>
        /// <returns>Encrypted text</returns>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="InvalidCipherTextException"></exception>
        public string Encrypt(string text)
        {
            // Null or empty input is rejected before encoding, so an empty string is never
            // encrypted.
            if (string.IsNullOrEmpty(text))
            {
                throw new ArgumentException("No Message!");
            }

            var tempText = Encoding.UTF8.GetBytes(text);
            var encryptedData = Encrypt_Byte_PWD(tempText);
            return Convert.ToBase64String(encryptedData);
        }

        /// <summary>
        /// This Encrypts given text
        /// </summary>
        /// <param name="text">String to be encrypted</param>
        /// <param name="key">Cryptography key</param>
        /// <param name="payload">Non Secret Payload</param>
        private byte[] Encrypt_Byte(byte[] text, byte[] key, byte[] payload = null)
        {
            // The key must be exactly KeyBits / 8 = 16 bytes.
            if (key == null || key.Length != KeyBits / 8)
            {
                throw new ArgumentException($"KeySize must be {KeyBits}");
            }

            if (text == null || text.Length == 0)
            {
                throw new ArgumentException("No Message!");
            }

            if (payload == null)
            {
                payload = new byte[] { };
            }

            // A new 16-byte nonce is drawn for each call and written into the output, so no nonce
            // is stored between calls.
            byte[] nonce = new byte[NceBits / 8];
            RandomValue.NextBytes(nonce, 0, nonce.Length);

            GcmBlockCipher cipher = new GcmBlockCipher(new AesEngine());
            // The payload becomes associated data: it is authenticated by the 128-bit tag but is
            // not encrypted.
            AeadParameters aeadParameters = new AeadParameters(new KeyParameter(key), MacBits, nonce, payload);

            cipher.Init(true, aeadParameters);

            // GetOutputSize includes the tag, so 5 bytes of text need a 21-byte buffer.
            byte[] encryptedText = new byte[cipher.GetOutputSize(text.Length)];
            int length = cipher.ProcessBytes(text, 0, text.Length, encryptedText, 0);
            // DoFinal writes the tag after the bytes that ProcessBytes produced.
            cipher.DoFinal(encryptedText, length);

            using (var stream = new MemoryStream())
            {
                using (var binaryWriter = new BinaryWriter(stream))
                {
                    // Write(byte[]) writes raw bytes with no length prefix, so the layout is
                    // payload | nonce | ciphertext. For 5 bytes of text this gives 16 + 16 + 21 =
                    // 53 bytes, which is 72 Base64 characters.
                    binaryWriter.Write(payload);
                    binaryWriter.Write(nonce);
                    binaryWriter.Write(encryptedText);
                }
                return stream.ToArray();
            }
        }
        /// <summary>
        /// This Encrypts given text with a password
        /// </summary>
        /// <param name="text">String to be encrypted</param>
        /// <param name="nonSecretPayload">Non Secret Payload</param>
        private byte[] Encrypt_Byte_PWD(byte[] text, byte[] nonSecretPayload = null)
        {
            if (nonSecretPayload == null)
            {
                nonSecretPayload = new byte[] { };
            }

            if (text == null || text.Length == 0 || PassKey.Length < 1)
            {
                throw new ArgumentException("Secret Message or Password Required!");
            }

            var pwdGen = new Pkcs5S2ParametersGenerator();

            var salt = new byte[SaltBits / 8];
            RandomValue.NextBytes(salt);

            pwdGen.Init(PbeParametersGenerator.Pkcs5PasswordToBytes(PassKey.ToCharArray()), salt, Rounds);
            // Asking for KeyBits yields a 16-byte key, which matches the size check in
            // Encrypt_Byte.
            var key = (KeyParameter)pwdGen.GenerateDerivedMacParameters(KeyBits);

            // The payload is the caller's payload followed by the salt, so the salt travels in
            // plain form as the last 16 bytes of the payload.
            byte[] payload = new byte[salt.Length + nonSecretPayload.Length];

            Array.Copy(nonSecretPayload, payload, nonSecretPayload.Length);
            Array.Copy(salt, 0, payload, nonSecretPayload.Length, salt.Length);

            return Encrypt_Byte(text, key.GetKey(), payload);
        }
    }
}
