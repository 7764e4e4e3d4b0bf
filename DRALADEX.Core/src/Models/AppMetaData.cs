/*
 * Carries the consentee, installation, fitting-country, OS and software identification values plus
 * a test-data flag, as a settable IAppMetaData with no logic.
 */
using Component.Contracts;

namespace DRALADEX.Core.Models
{
    public class AppMetaData : IAppMetaData
    {
        public string ConsenteeId { get; set; }

        public string InstallationId { get; set; }

        public string FittingCountry { get; set; }

        public string OsType { get; set; }

        public string OsVersion { get; set; }

        public bool IsTestData { get; set; }

        public string SoftwareVersion { get; set; }

        public string SoftwareIdentification { get; set; }
    }
}
