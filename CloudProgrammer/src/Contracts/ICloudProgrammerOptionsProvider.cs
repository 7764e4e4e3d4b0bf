namespace CloudProgrammer.Contracts
{
    /// <summary>
    /// Hands out the one options instance the cloud programmer classes share.
    /// </summary>
    public interface ICloudProgrammerOptionsProvider
    {
        CloudProgrammerOptions Options { get; }
    }
}
