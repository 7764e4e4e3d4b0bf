namespace Component.Contracts
{
    /// <summary>
    /// Describes this installation and platform for the backends.
    /// </summary>
    public interface IAppMetaData
    {
        string ConsenteeId { get; set; }

        string InstallationId { get; set; }

        string FittingCountry { get; set; }

        string OsType { get; set; }

        string OsVersion { get; set; }

        bool IsTestData { get; set; }

        string SoftwareVersion { get; set; }

        string SoftwareIdentification { get; set; }
    }
}
