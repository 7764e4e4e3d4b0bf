/*
 * Encrypts text with AES under a key derived from the pass key given to the constructor, and
 * returns "ciphertext;IV" as two Base64 parts joined by a semicolon.
 */
using System.Security.Cryptography;
using System.Text;

namespace DRALADEX.Core.Services.SendLogs
{
    public class CryptoEncoder : ICryptoEncoder
    {
        private readonly string _passKey;

        public CryptoEncoder(string passKey)
        {
            _passKey = passKey ;
        }

        public string Encrypt(string text)
        {
            // Empty strings are rejected the same way as null, both with ArgumentNullException.
            if (string.IsNullOrEmpty(text))
            {
                throw new ArgumentNullException(nameof(text));
            }

            using (Aes aes = Aes.Create())
            {
                aes.Key = CreateKey(_passKey, keyBytes: 32);
                // The IV is the one Aes.Create generated, so it changes per call and must travel
                // with the ciphertext for decryption.
                return Convert.ToBase64String(AesEncryptStringToBytes(text, aes))
                    + ";"
                    + Convert.ToBase64String(aes.IV);
            }
        }

        private static byte[] CreateKey(string password, int keyBytes = 32)
        {
            byte[] saltbytes = Encoding.UTF8.GetBytes("SALT_PLACEHOLDER");
            // PBKDF2 with a fixed salt and 300 iterations, so the same pass key always yields the
            // same 32-byte AES-256 key.
            Rfc2898DeriveBytes rfc2898MasterKey = new Rfc2898DeriveBytes(
                password,
                saltbytes,
                300);
            return rfc2898MasterKey.GetBytes(keyBytes);
        }

        private static byte[] AesEncryptStringToBytes(string plainText, SymmetricAlgorithm aes)
        {

            using MemoryStream memoryStream = new MemoryStream();
            // Leaving this block disposes the writer and CryptoStream, which flushes the final
            // padded block. MemoryStream.ToArray still works after the stream is closed.
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                using CryptoStream cs = new CryptoStream(memoryStream,
                                    encryptor, CryptoStreamMode.Write);
                using StreamWriter sw = new StreamWriter(cs);
                sw.Write(plainText);
            }

            return memoryStream.ToArray();
        }
    }
}
