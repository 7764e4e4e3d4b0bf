/*
 * Left and right hashed serial numbers, mapped to JSON fields named left and right.
 */
namespace DRALADEX.Core.Models.WebService;

using Newtonsoft.Json;

public class SerialNumber
{
    [JsonProperty("left")]
    public string HashedSerialNumberLeft { get; set; }

    [JsonProperty("right")]
    public string HashedSerialNumberRight { get; set; }
}
