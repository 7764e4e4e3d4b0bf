/*
 * Deserialization target that maps the JSON field errorMessage onto Message.
 */
using Newtonsoft.Json;

namespace DRALADEX.Core.Models;

internal class ErrorMessage
{
    [JsonProperty("errorMessage")]
    public string Message { get; set; }
}
