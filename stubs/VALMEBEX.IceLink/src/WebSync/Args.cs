// Stand-in for the FM.WebSync signalling client's argument and result types (connect, bind, subscribe, publish, disconnect).
using System;
using VALMEBEX.IceLink;

namespace FM.WebSync
{
    public abstract class BaseArgs
    {
        public int RequestTimeout { get; set; } = 15000;
    }

    public abstract class BaseFailureArgs
    {
        protected BaseFailureArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
        public string ErrorMessage { get { return Exception?.Message; } }
    }

    public class ConnectArgs : BaseArgs
    {
        public Action1<ConnectSuccessArgs> OnSuccess { get; set; }
        public Action1<ConnectFailureArgs> OnFailure { get; set; }
        public Action1<StreamFailureArgs> OnStreamFailure { get; set; }
        public Function1<BackoffArgs, int> RetryBackoff { get; set; }
    }

    public class ConnectSuccessArgs
    {
        public ConnectSuccessArgs(Guid clientId) { ClientId = clientId; }
        public Guid ClientId { get; private set; }
    }

    public class ConnectFailureArgs : BaseFailureArgs
    {
        public ConnectFailureArgs(Exception exception) : base(exception) { }
    }

    public class StreamFailureArgs : BaseFailureArgs
    {
        public StreamFailureArgs(Exception exception) : base(exception) { }
    }

    public class BackoffArgs
    {
        public BackoffArgs(int index, int lastTimeout) { Index = index; LastTimeout = lastTimeout; }
        public int Index { get; private set; }
        public int LastTimeout { get; private set; }
    }

    public class DisconnectArgs
    {
        public Action1<DisconnectCompleteArgs> OnComplete { get; set; }
    }

    public class DisconnectCompleteArgs
    {
    }

    /// <summary>A key and its JSON value bound to a client.</summary>
    public class Record
    {
        public Record(string key, string valueJson) { Key = key; ValueJson = valueJson; }
        public string Key { get; private set; }
        public string ValueJson { get; private set; }
    }

    public class BindArgs : BaseArgs
    {
        public BindArgs(Record record) { Record = record; }
        public Record Record { get; private set; }
        public Action1<BindSuccessArgs> OnSuccess { get; set; }
        public Action1<BindFailureArgs> OnFailure { get; set; }
    }

    public class BindSuccessArgs
    {
    }

    public class BindFailureArgs : BaseFailureArgs
    {
        public BindFailureArgs(Exception exception) : base(exception) { }
    }

    public class UnbindArgs : BaseArgs
    {
        public UnbindArgs(string key) { Key = key; }
        public string Key { get; private set; }
        public Action1<UnbindSuccessArgs> OnSuccess { get; set; }
        public Action1<UnbindFailureArgs> OnFailure { get; set; }
    }

    public class UnbindSuccessArgs
    {
    }

    public class UnbindFailureArgs : BaseFailureArgs
    {
        public UnbindFailureArgs(Exception exception) : base(exception) { }
    }

    public class SubscribeArgs : BaseArgs
    {
        public SubscribeArgs(string channel) { Channel = channel; }
        public string Channel { get; private set; }
        public Action1<SubscribeSuccessArgs> OnSuccess { get; set; }
        public Action1<SubscribeFailureArgs> OnFailure { get; set; }
        public Action1<SubscribeReceiveArgs> OnReceive { get; set; }
    }

    public class SubscribeSuccessArgs
    {
    }

    public class SubscribeFailureArgs : BaseFailureArgs
    {
        public SubscribeFailureArgs(Exception exception) : base(exception) { }
    }

    public class SubscribeReceiveArgs
    {
        public SubscribeReceiveArgs(string channel, string dataJson, bool wasSentByMe)
        {
            Channel = channel;
            DataJson = dataJson;
            WasSentByMe = wasSentByMe;
        }

        public string Channel { get; private set; }
        public string DataJson { get; private set; }
        public bool WasSentByMe { get; private set; }
    }

    public class PublishArgs : BaseArgs
    {
        public PublishArgs(string channel, string dataJson) { Channel = channel; DataJson = dataJson; }
        public string Channel { get; private set; }
        public string DataJson { get; private set; }
        public Action1<PublishSuccessArgs> OnSuccess { get; set; }
        public Action1<PublishFailureArgs> OnFailure { get; set; }
    }

    public class PublishSuccessArgs
    {
    }

    public class PublishFailureArgs : BaseFailureArgs
    {
        public PublishFailureArgs(Exception exception) : base(exception) { }
    }
}

namespace VALMEBEX.IceLink.WebSync4
{
    using FM.WebSync;

    public class JoinConferenceArgs : BaseArgs
    {
        public JoinConferenceArgs(string conferenceChannel) { ConferenceChannel = conferenceChannel; }
        public string ConferenceChannel { get; private set; }
        public Action1<JoinConferenceSuccessArgs> OnSuccess { get; set; }
        public Action1<JoinConferenceFailureArgs> OnFailure { get; set; }

        /// <summary>Called for each other client in the conference; returns the connection to it.</summary>
        public Function1<PeerClient, Connection> OnRemoteClient { get; set; }
    }

    public class JoinConferenceSuccessArgs
    {
        public JoinConferenceSuccessArgs(string conferenceChannel, PeerClient[] users) { ConferenceChannel = conferenceChannel; Users = users; }
        public string ConferenceChannel { get; private set; }

        /// <summary>The clients that were in the conference before this one joined.</summary>
        public PeerClient[] Users { get; private set; }
    }

    public class JoinConferenceFailureArgs : BaseFailureArgs
    {
        public JoinConferenceFailureArgs(Exception exception) : base(exception) { }
    }

    public class LeaveConferenceArgs : BaseArgs
    {
        public LeaveConferenceArgs(string conferenceChannel) { ConferenceChannel = conferenceChannel; }
        public string ConferenceChannel { get; private set; }
        public Action1<LeaveConferenceSuccessArgs> OnSuccess { get; set; }
        public Action1<LeaveConferenceFailureArgs> OnFailure { get; set; }
    }

    public class LeaveConferenceSuccessArgs
    {
    }

    public class LeaveConferenceFailureArgs : BaseFailureArgs
    {
        public LeaveConferenceFailureArgs(Exception exception) : base(exception) { }
    }
}
