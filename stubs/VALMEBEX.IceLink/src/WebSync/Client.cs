// Stand-in for the FM.WebSync signalling client and the VALMEBEX.IceLink WebSync4 conference extension. There is no WebSync
// server: clients that connect to the same URL and domain meet in an in-process hub, which relays publishes to subscribers,
// keeps bound records and, when two clients join the same conference channel, asks each for its connection to the other
// (OnRemoteClient) and links the two connections.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VALMEBEX.IceLink;
using VALMEBEX.IceLink.WebSync4;

namespace FM.WebSync
{
    public class Client
    {
        private WebSyncHub _hub;

        public Client(string requestUrl)
        {
            RequestUrl = requestUrl;
            DomainName = "localhost";
        }

        public string RequestUrl { get; private set; }
        public string DomainName { get; set; }
        public Guid DomainKey { get; set; }

        public string DomainKeyString
        {
            get { return DomainKey.ToString(); }
            set { DomainKey = Guid.Parse(value); }
        }

        public Guid ClientId { get; private set; }
        public bool IsConnected { get { return _hub != null; } }
        internal Dictionary<string, string> BoundRecords { get; } = new Dictionary<string, string>();

        internal WebSyncHub Hub
        {
            get { return _hub ?? throw new InvalidOperationException("The client is not connected."); }
        }

        public void Connect(ConnectArgs args)
        {
            if (!Uri.TryCreate(RequestUrl, UriKind.Absolute, out var uri))
            {
                args.OnFailure?.Invoke(new ConnectFailureArgs(new Exception("Invalid WebSync URL '" + RequestUrl + "'.")));
                return;
            }
            ClientId = Guid.NewGuid();
            _hub = WebSyncHub.Get(uri.GetLeftPart(UriPartial.Path) + "|" + DomainName);
            _hub.Add(this);
            // The success callback runs synchronously before Connect returns, and no request goes
            // to any server. The WebSync client itself sends a connect request to its server and
            // reports success or failure later, once the server answers.
            args.OnSuccess?.Invoke(new ConnectSuccessArgs(ClientId));
        }

        public Task ConnectAsync(ConnectArgs args)
        {
            Connect(args);
            return Task.CompletedTask;
        }

        public void Disconnect()
        {
            Disconnect(new DisconnectArgs());
        }

        public void Disconnect(DisconnectArgs args)
        {
            _hub?.Remove(this);
            _hub = null;
            args.OnComplete?.Invoke(new DisconnectCompleteArgs());
        }

        public void Bind(BindArgs args)
        {
            if (_hub == null)
            {
                args.OnFailure?.Invoke(new BindFailureArgs(new InvalidOperationException("The client is not connected.")));
                return;
            }
            lock (BoundRecords)
            {
                // The record is kept only in this client's own dictionary and reported as bound at
                // once. The WebSync client itself sends a bind request to its server and reports
                // the result when the server replies.
                BoundRecords[args.Record.Key] = args.Record.ValueJson;
            }
            args.OnSuccess?.Invoke(new BindSuccessArgs());
        }

        public Task BindAsync(BindArgs args)
        {
            Bind(args);
            return Task.CompletedTask;
        }

        public void Unbind(UnbindArgs args)
        {
            bool removed;
            lock (BoundRecords)
            {
                removed = BoundRecords.Remove(args.Key);
            }
            if (removed)
            {
                args.OnSuccess?.Invoke(new UnbindSuccessArgs());
            }
            else
            {
                args.OnFailure?.Invoke(new UnbindFailureArgs(new Exception("No record bound with key '" + args.Key + "'.")));
            }
        }

        public void Subscribe(SubscribeArgs args)
        {
            if (_hub == null)
            {
                args.OnFailure?.Invoke(new SubscribeFailureArgs(new InvalidOperationException("The client is not connected.")));
                return;
            }
            _hub.Subscribe(this, args);
            args.OnSuccess?.Invoke(new SubscribeSuccessArgs());
        }

        public void Publish(PublishArgs args)
        {
            if (_hub == null)
            {
                args.OnFailure?.Invoke(new PublishFailureArgs(new InvalidOperationException("The client is not connected.")));
                return;
            }
            _hub.Publish(this, args.Channel, args.DataJson);
            args.OnSuccess?.Invoke(new PublishSuccessArgs());
        }

        public Task PublishAsync(PublishArgs args)
        {
            Publish(args);
            return Task.CompletedTask;
        }

        internal PeerClient ToPeerClient()
        {
            lock (BoundRecords)
            {
                return new PeerClient(ClientId.ToString(), BoundRecords);
            }
        }
    }

    /// <summary>
    /// The clients of one WebSync server address and domain, in this process.
    /// </summary>
    internal class WebSyncHub
    {
        private static readonly Dictionary<string, WebSyncHub> _hubs = new Dictionary<string, WebSyncHub>();

        private readonly object _lock = new object();
        private readonly List<Client> _clients = new List<Client>();
        private readonly List<KeyValuePair<Client, SubscribeArgs>> _subscriptions = new List<KeyValuePair<Client, SubscribeArgs>>();
        private readonly List<KeyValuePair<Client, JoinConferenceArgs>> _members = new List<KeyValuePair<Client, JoinConferenceArgs>>();
        private readonly List<Tuple<Client, Client, Connection, Connection>> _links = new List<Tuple<Client, Client, Connection, Connection>>();

        public static WebSyncHub Get(string key)
        {
            lock (_hubs)
            {
                if (!_hubs.TryGetValue(key, out var hub))
                {
                    hub = new WebSyncHub();
                    _hubs[key] = hub;
                }
                return hub;
            }
        }

        public void Add(Client client)
        {
            lock (_lock) { _clients.Add(client); }
        }

        public void Remove(Client client)
        {
            foreach (var channel in Channels(client))
            {
                Leave(client, channel);
            }
            lock (_lock)
            {
                _subscriptions.RemoveAll(s => s.Key == client);
                _clients.Remove(client);
            }
        }

        private string[] Channels(Client client)
        {
            lock (_lock) { return _members.Where(m => m.Key == client).Select(m => m.Value.ConferenceChannel).ToArray(); }
        }

        public void Subscribe(Client client, SubscribeArgs args)
        {
            lock (_lock) { _subscriptions.Add(new KeyValuePair<Client, SubscribeArgs>(client, args)); }
        }

        public void Publish(Client sender, string channel, string dataJson)
        {
            KeyValuePair<Client, SubscribeArgs>[] receivers;
            lock (_lock) { receivers = _subscriptions.Where(s => s.Value.Channel == channel).ToArray(); }
            foreach (var receiver in receivers)
            {
                receiver.Value.OnReceive?.Invoke(new SubscribeReceiveArgs(channel, dataJson, receiver.Key == sender));
            }
        }

        public void Join(Client client, JoinConferenceArgs args)
        {
            KeyValuePair<Client, JoinConferenceArgs>[] others;
            lock (_lock)
            {
                others = _members.Where(m => m.Value.ConferenceChannel == args.ConferenceChannel && m.Key != client).ToArray();
                _members.RemoveAll(m => m.Key == client && m.Value.ConferenceChannel == args.ConferenceChannel);
                _members.Add(new KeyValuePair<Client, JoinConferenceArgs>(client, args));
            }
            args.OnSuccess?.Invoke(new JoinConferenceSuccessArgs(args.ConferenceChannel, others.Select(o => o.Key.ToPeerClient()).ToArray()));
            foreach (var other in others)
            {
                Connect(client, args, other.Key, other.Value);
            }
        }

        private void Connect(Client a, JoinConferenceArgs aArgs, Client b, JoinConferenceArgs bArgs)
        {
            var aConnection = aArgs.OnRemoteClient?.Invoke(b.ToPeerClient());
            var bConnection = bArgs.OnRemoteClient?.Invoke(a.ToPeerClient());
            if (aConnection == null || bConnection == null)
            {
                return;
            }
            lock (_lock) { _links.Add(Tuple.Create(a, b, aConnection, bConnection)); }
            Connection.Link(aConnection, bConnection);
        }

        public void Leave(Client client, string channel)
        {
            Tuple<Client, Client, Connection, Connection>[] links;
            lock (_lock)
            {
                _members.RemoveAll(m => m.Key == client && m.Value.ConferenceChannel == channel);
                links = _links.Where(l => l.Item1 == client || l.Item2 == client).ToArray();
                _links.RemoveAll(l => links.Contains(l));
            }
            foreach (var link in links)
            {
                link.Item3.Close();
            }
        }

        /// <summary>Asks both sides for new connections to each other and links them.</summary>
        public bool Reconnect(Client client, PeerClient remoteClient)
        {
            KeyValuePair<Client, JoinConferenceArgs> mine = default, theirs = default;
            lock (_lock)
            {
                foreach (var member in _members.Where(m => m.Key == client))
                {
                    var other = _members.FirstOrDefault(m => m.Key.ClientId.ToString() == remoteClient.Id && m.Value.ConferenceChannel == member.Value.ConferenceChannel);
                    if (other.Key != null)
                    {
                        mine = member;
                        theirs = other;
                        break;
                    }
                }
            }
            if (mine.Key == null)
            {
                return false;
            }
            Connect(mine.Key, mine.Value, theirs.Key, theirs.Value);
            return true;
        }
    }
}

namespace VALMEBEX.IceLink.WebSync4
{
    using FM.WebSync;

    /// <summary>
    /// Conference signalling on the WebSync client.
    /// </summary>
    public static class ClientExtensions
    {
        public static void JoinConference(this Client client, JoinConferenceArgs args)
        {
            WebSyncHub hub;
            try
            {
                hub = client.Hub;
            }
            catch (Exception ex)
            {
                args.OnFailure?.Invoke(new JoinConferenceFailureArgs(ex));
                return;
            }
            hub.Join(client, args);
        }

        public static void LeaveConference(this Client client, LeaveConferenceArgs args)
        {
            if (!client.IsConnected)
            {
                args.OnFailure?.Invoke(new LeaveConferenceFailureArgs(new InvalidOperationException("The client is not connected.")));
                return;
            }
            client.Hub.Leave(client, args.ConferenceChannel);
            args.OnSuccess?.Invoke(new LeaveConferenceSuccessArgs());
        }

        /// <summary>Replaces a failed connection to <paramref name="remoteClient"/> with a new one.</summary>
        public static void ReconnectRemoteClient(this Client client, PeerClient remoteClient, Connection failedConnection)
        {
            if (!client.IsConnected || !client.Hub.Reconnect(client, remoteClient))
            {
                Log.Warn("Could not reconnect to remote client " + remoteClient?.Id + ".");
            }
        }

        /// <summary>The in-process link carries no session description, so there is nothing to renegotiate.</summary>
        public static void Renegotiate(this Client client, string conferenceChannel, Connection connection)
        {
            Log.Debug("Renegotiation of connection " + connection?.Id + " on " + conferenceChannel + " needs no new session description.");
        }
    }
}
