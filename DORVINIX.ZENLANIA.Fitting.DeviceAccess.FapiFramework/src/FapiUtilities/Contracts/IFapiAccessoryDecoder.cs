namespace DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts
{
    /// <summary>
    /// Retrieves the message an accessory file carries.
    /// </summary>
    public interface IFapiAccessoryDecoder
    {
        byte[] RetrieveMessage(string inputFile);
    }
}
