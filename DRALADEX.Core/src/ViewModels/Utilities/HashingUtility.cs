using System;
using System.Security.Cryptography;
using System.Text;

namespace DRALADEX.Core.ViewModels.Utilities;

public class HashingUtility
{
    /// <summary>
    /// This method is to get the hashed value for the input passed
    /// </summary>
    /// <param name="input">Input</param>
    public static string GetHashedValue(string input)
    {
        // An empty string also throws ArgumentNullException, not only null.
        if (string.IsNullOrEmpty(input))
        {
            throw new ArgumentNullException(nameof(input), "Can't be null or Empty");
        }

        using (SHA512 sha512Hash = SHA512.Create())
        {
            byte[] bytes = sha512Hash.ComputeHash(Encoding.UTF8.GetBytes(input));
            // BitConverter writes each byte as an uppercase hex pair joined by dashes, so
            // stripping them turns 64 bytes into 128 uppercase characters.
            var hash = BitConverter.ToString(bytes).Replace("-", "");
            return hash;
        }
    }
}
