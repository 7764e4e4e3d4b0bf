using Newtonsoft.Json;
using Taltalin.DataCollection.DataSender.Contracts;
using System.Text;

namespace DRALADEX.Core.Models.DataSender
{
    /// <summary>
    /// Serializes the payload as JSON regardless of the item's PayloadType.
    /// </summary>
    public static class StorageDataExtensions
    {
        /// <summary>
        /// Converts the string payload to byte array.
        /// </summary>
        /// <param name="data">Data/Payload</param>
        /// <returns>Byte Array</returns>
        public static byte[] PayloadAsByteArray(this IStorageData data)
        {
            string jsonPayload = JsonConvert.SerializeObject(data.Data.Payload);
            // UTF-8 bytes, so the reading side must decode with UTF-8 to get the same JSON back.
            return Encoding.UTF8.GetBytes(jsonPayload);
        }
    }
}
