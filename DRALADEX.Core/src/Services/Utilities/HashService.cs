/*
 * Hashes the UTF-8 bytes of a non-blank string with SHA3-512 and returns 128 uppercase hex
 * characters; blank input returns null.
 */
using System.Security.Cryptography;
using System.Text;

namespace DRALADEX.Core.Services.Utilities;

public sealed class HashService : IHashService
{
    public string GetSha3Value(string input)
    {
        if (string.IsNullOrWhiteSpace(input))
            return null;

        using var stackSha3 = SHA3_512.Create();
        return BitConverter.ToString(stackSha3.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "");
    }
}
