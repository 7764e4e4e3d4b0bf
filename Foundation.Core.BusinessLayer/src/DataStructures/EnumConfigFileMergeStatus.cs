namespace Foundation.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Result of merging a configuration file into the stored one.
    /// </summary>
    public enum EnumConfigFileMergeStatus
    {
        SetupConfigurationMergeSuccess,
        MergeSuccessbuCrcVerificationFailed
    }
}
