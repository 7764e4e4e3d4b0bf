/*
 * Holds left and right pairing indexes, serialised under the JSON keys "left" and "right"; when a
 * key is missing, its value stays at -1.
 */
using Newtonsoft.Json;

namespace DRALADEX.Core.Models
{
    public class PairingIndex
    {
        [JsonProperty("left")]
        public int LeftPairingIndex { get; set; } = -1;

        [JsonProperty("right")]
        public int RightPairingIndex { get; set; } = -1;
    }
}
