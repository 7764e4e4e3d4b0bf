// @formatter:off

namespace DRALADEX.Core.Models.PracticeInfo;

using Newtonsoft.Json;

/// <summary>
/// Practice contact details whose JSON field names are fixed by JsonProperty in camel case, so
/// renaming a C# property does not change the JSON name as long as its attribute stays.
/// </summary>
public class PracticeInfoModel
{
    [JsonProperty(PropertyName = "firstName")]
    public string FirstName { get; set; }

    [JsonProperty(PropertyName = "lastName")]
    public string LastName { get; set; }

    /// <summary>
    /// Holds only the URL string; no image is fetched here.
    /// </summary>
    [JsonProperty(PropertyName = "imageUrl")]
    public string ImageUrl { get; set; }

    [JsonProperty(PropertyName = "street")]
    public string Street { get; set; }

    [JsonProperty(PropertyName = "zipCode")]
    public string ZipCode { get; set; }

    [JsonProperty(PropertyName = "city")]
    public string City { get; set; }

    [JsonProperty(PropertyName = "countryCode")]
    public string CountryCode { get; set; }

    [JsonProperty(PropertyName = "practiceName")]
    public string PracticeName { get; set; }
}
