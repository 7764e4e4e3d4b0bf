/*
 * Plain property holders with no behaviour. ClientMetaData carries software, country, test-data
 * and consentee fields, and can nest a ConsentServiceIdentifier that gives a consent service's
 * name, version, country and language.
 */
namespace DRALADEX.Core.ReadOutDataLogging.Models
{
    public class ClientMetaData
    {
        public string? SoftwareIdentification { get; set; }
        public string? SoftwareVersion { get; set; }
        public string? CountryFitting { get; set; }
        public string? CountryHaw { get; set; }
        public string? CountryZentanix { get; set; }
        public bool IsTestData { get; set; }
        public string? ConsenteeId { get; set; }
        public ConsentServiceIdentifier? ConsentServiceIdentifier { get; set; }
    }


    public class ConsentServiceIdentifier
    {
        public string? ServiceName { get; set; }
        public string? Version { get; set; }
        public string? Country { get; set; }
        public string? Language { get; set; }
    }
}
