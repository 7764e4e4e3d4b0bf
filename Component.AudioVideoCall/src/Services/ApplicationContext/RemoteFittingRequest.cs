namespace Component.AudioVideoCall.Services.ApplicationContext
{
    /// <summary>
    /// A remote fitting request of the hearing-care professional: the message relay to connect to
    /// and who asks for which patient.
    /// </summary>
    public class RemoteFittingRequest
    {
        public string RelayUrl { get; set; }

        public string HubName { get; set; }

        public string ChannelToken { get; set; }

        public string TorronixId { get; set; }

        public string TorronixPatientId { get; set; }

        public string PatientId { get; set; }
    }
}
