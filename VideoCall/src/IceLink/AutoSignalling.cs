/*
 * Joins a signalling session over a WebSync conference channel and turns each remote client it
 * announces into a peer connection. Joining runs as a chain: bind the user id to the client
 * metadata, then bind the user name, then subscribe to the session channel. The promise from the
 * base class is settled only at the end of that chain. Every remote client reported during the
 * subscription gets a connection, which is added to the shared Connections list and logged as a
 * received call signal. Reconnect and renegotiation go straight to the client, while joining the
 * metadata channel is not supported here.
 */
using System;
using System.Runtime.CompilerServices;
using VALMEBEX.IceLink;
using VALMEBEX.IceLink.WebSync4;
using FM.WebSync;
using VideoCall.Core.Models;

namespace VideoCall.IceLink
{
    public class AutoSignalling : Signalling
    {
        public AutoSignalling(string serverUrl, string name, string sessionId, string domainName, string domainKey,
            Function1<PeerClient, Connection> createConnection, Action2<string, string> onReceivedText) : base(serverUrl, name,
            sessionId, domainName, domainKey, createConnection, onReceivedText)
        {

        }

        protected override void DefineChannels()
        {
            // For example, SessionId "abc" gives "/abc" for the session and
            // "/manual-signalling/abc/metadata" for metadata.
            SessionChannel = "/" + SessionId;
            MetadataChannel = "/manual-signalling/" + SessionId + "/metadata";
        }

        protected override void DoJoinAsync(Promise<object> promise)
        {
            // Each step starts only after the previous one resolves; a failure at any step skips
            // the rest and goes to Fail.
            BindUserMetadata(UserIdKey, UserId)
                .Then(o => BindUserMetadata(UserNameKey, UserName))
                .Then(o => SubscribeToSessionChannel())
                .Then(o =>
                {
                    // The state check keeps the caller's promise from being resolved or rejected a
                    // second time if it was already settled elsewhere.
                    if (promise.State == FutureState.Pending)
                    {
                        promise.Resolve(o);
                    }
                })
                .Fail(e =>
                {
                    if (promise.State == FutureState.Pending)
                    {
                        promise.Reject(e);
                    }
                });
        }

        private Future<object> SubscribeToSessionChannel()
        {
            // Turns the callback-based JoinConference into a future; if JoinConference throws
            // synchronously, the same promise is rejected.
            var promise = new Promise<object>();
            try
            {
                var c = Client;
                c.JoinConference(new JoinConferenceArgs(SessionChannel)
                {
                    RequestTimeout = 60000, // 60 seconds
                    OnSuccess = o =>
                    {
                        promise.Resolve(o);
                    },
                    OnFailure = e =>
                    {
                        promise.Reject(e.Exception);
                    },
                    OnRemoteClient = (remoteClient) =>
                    {
                        // The connection returned here is handed back to the client for that
                        // remote peer.
                        var connection = CreateConnection(remoteClient);
                        Connections.Add(connection);
                        WriteLine("callState", CallState.SignalReceived.ToString());
                        return connection;
                    }
                });
            }
            catch (Exception ex)
            {
                promise.Reject(ex);
            }
            return promise;
        }

        public override void Reconnect(PeerClient remoteClient, Connection connection)
        {
            Client.ReconnectRemoteClient(remoteClient, connection);
        }

        public override void RenegotiateSessionChannel(Connection connection)
        {
            Client.Renegotiate(SessionChannel, connection);
        }

        public override Future<object> JoinMetadataChannelAsync()
        {
            // The promise is always rejected, so callers must handle Fail.
            var promise = new Promise<object>();
            promise.Reject(new Exception("Operation is not supported"));
            return promise;
        }
    }
}
