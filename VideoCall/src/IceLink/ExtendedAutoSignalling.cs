/*
 * Sets up signalling in two stages over a WebSync-style client. JoinMetadataChannelAsync connects
 * the client, subscribes to a metadata channel and then binds the user's id and name in turn.
 * JoinAsync then joins a conference on the session channel and creates and tracks a connection for
 * each remote peer. JoinAsync relies on the Client and Connections that JoinMetadataChannelAsync
 * assigns, so it must run second. Each stage reports through one promise, and most handlers check
 * that the promise is still pending before settling it.
 */
namespace VideoCall.IceLink
{
    using System;
    using FM;
    using VALMEBEX.IceLink;
    using VALMEBEX.IceLink.WebSync4;
    using FM.WebSync;

    public class ExtendedAutoSignalling : Signalling
    {
        public ExtendedAutoSignalling(string serverUrl, string name, string sessionId, string domainName, string domainKey, Function1<PeerClient, Connection> createConnection, Action2<string, string> onReceivedText)
            : base(serverUrl, name, sessionId, domainName, domainKey, createConnection, onReceivedText)
        {
        }
        
        override protected void DefineChannels()
        {
            // With session id "abc" the session channel is "/abc" and the metadata channel is
            // "/manual-signalling/abc/metadata".
            SessionChannel = "/" + SessionId;
            MetadataChannel = "/manual-signalling/" + SessionId + "/metadata";
        }
        
        override public Future<object> JoinMetadataChannelAsync()
        {
            Promise<object> promise = new Promise<object>();
            
            try
            {
                // Each call replaces any collection and client the instance already holds.
                Connections = new ConnectionCollection();

                Client = new Client(ServerUrl);
                if (!String.IsNullOrEmpty(DomainName)) Client.DomainName = DomainName;
                // Guid.Parse throws if the key is not in GUID form, and the catch below turns that
                // into a rejection.
                if (!String.IsNullOrEmpty(DomainKey)) Client.DomainKey = Guid.Parse(DomainKey);

                Client.Connect(new ConnectArgs()
                {
                    OnSuccess = delegate (ConnectSuccessArgs p)
                    {
                        // Subscribe to metadata channel
                        SubscribeToMetadataChannel().Then(delegate (object o)
                        {
                            // The user metadata is bound only after the metadata subscription
                            // succeeds, and the helper settles the outer promise.
                            BindUserMetadata(promise);
                        }).Fail(delegate (Exception e)
                        {
                            // The pending check stops a second failure from settling a promise
                            // that is already rejected or resolved.
                            if (promise.State == FutureState.Pending)
                            {
                                promise.Reject(e);
                            }
                        });
                    },
                    OnFailure = delegate (ConnectFailureArgs e)
                    {
                        if (promise.State == FutureState.Pending)
                        {
                            promise.Reject(e.Exception);
                        }
                    },
                    OnStreamFailure = delegate (StreamFailureArgs streamFailureArgs) 
                    {
                        // A stream failure closes every connection and leaves the promise alone,
                        // because it may already be resolved.
                        CloseAllConnections();
                    },
                    RetryBackoff = delegate (BackoffArgs args)
                    {
                        // Every retry gets the same backoff of 1000, and the args are ignored.
                        return 1000;
                    }
                });
            }
            catch (Exception ex)
            {
                // A synchronous throw reaches the caller only as a rejected future, never as an
                // exception.
                if (promise.State == FutureState.Pending)
                {
                    promise.Reject(ex);
                }
            }
            
            return promise;
        }

        /// <summary>
        /// The user name is bound only after the user id binding succeeds, and the first failure
        /// rejects the promise.
        /// </summary>
        private void BindUserMetadata(Promise<object> promise)
        {
            BindUserMetadata(UserIdKey, UserId).Then(delegate (object o)
           {
               return BindUserMetadata(UserNameKey, UserName);
           }).Then(delegate(object o)
           {
               if (promise.State == FutureState.Pending)
               {
                   // o is the result of the user name binding.
                   promise.Resolve(o);
               }
           }).Fail(delegate(Exception e)
           {
               if (promise.State == FutureState.Pending)
               {
                   promise.Reject(e);
               }
           });
        }
        
        /// <summary>
        /// Uses the Client and Connections assigned by JoinMetadataChannelAsync.
        /// </summary>
        override public Future<object> JoinAsync()
		{
		    Promise<object> promise = new Promise<object>();
		    
            DoJoinAsync(promise);
		    
		    return promise;
		}
		
		override protected void DoJoinAsync(Promise<object> promise)
		{
            // Subscribe to session channel
            SubscribeToSessionChannel().Then(delegate (object o)
            {
                if (promise.State == FutureState.Pending)
                {
                    promise.Resolve(o);
                }
            }).Fail(delegate(Exception e)
            {
                if (promise.State == FutureState.Pending)
                {
                    promise.Reject(e);
                }
            });
		}
		
		private Future<object> SubscribeToSessionChannel()
		{
            Promise<object> promise = new Promise<object>();
            
            try
            {
                // The 60-second timeout applies to this join request only.
                Client.JoinConference(new JoinConferenceArgs(SessionChannel)
                {
                    RequestTimeout = 60000, // increase request timeout to 60 seconds
                    OnSuccess = delegate(JoinConferenceSuccessArgs o)
                    {
                        promise.Resolve(o);
                    },
                    OnFailure = delegate(JoinConferenceFailureArgs e)
                    {
                        promise.Reject(e.Exception);
                    },
                    OnRemoteClient = delegate(PeerClient remoteClient)
                    {
                        // Runs once for each remote peer. The supplied factory builds the
                        // connection, and Connections keeps it.
                        Connection connection = CreateConnection(remoteClient);
                        Connections.Add(connection);
                        
                        // Reports the JoinedRoom call state each time a peer arrives, not only
                        // once.
                        WriteLine("callState", Core.Models.CallState.JoinedRoom.ToString());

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

        override public void Reconnect(PeerClient remoteClient, Connection connection)
        {
            Client.ReconnectRemoteClient(remoteClient, connection);
        }

        override public void RenegotiateSessionChannel(Connection connection)
        {
            Client.Renegotiate(SessionChannel, connection);
        }
    }
}
