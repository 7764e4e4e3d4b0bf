/*
 * Provides an abstract base for joining a WebSync-hosted call session, publishing short text and
 * metadata messages, and leaving it again. The constructor stores the settings, gives the instance
 * a random user id and calls DefineChannels, through which a derived class supplies the channel
 * names. JoinAsync builds a fresh client and connection collection, connects, subscribes to the
 * metadata channel and then hands the same promise to the derived DoJoinAsync. Incoming metadata
 * messages reach OnReceivedText, and the WriteLine overloads publish on the same channel.
 * LeaveAsync leaves the session channel and then the metadata channel, disconnects and closes the
 * peer connections, so JoinAsync must run before any method that uses Client or Connections.
 */
using System;
using System.Linq;
using VALMEBEX.IceLink.WebSync4;
using FM.WebSync;
using VALMEBEX.IceLink;
using FM;
using Newtonsoft.Json;
using VideoCall.Core.Models;

namespace VideoCall.IceLink
{
    /// <summary>
    /// Base Signalling Class In order to use Signalling Class you must derive from this Class; mandatory members etc.
    /// </summary>
    public abstract class Signalling
    {

        protected string SessionId;
        protected string ServerUrl;
        protected string UserName;
        protected string UserId;
        protected string SessionChannel;
        protected string MetadataChannel;
        /// <summary>
        /// Factory that derived code can use to build a peer connection for a remote client;
        /// Connection(...) can replace it after construction.
        /// </summary>
        protected Function1<PeerClient, Connection> CreateConnection;
        /// <summary>
        /// Receives a key and a value for each metadata message sent by another client.
        /// </summary>
        protected Action2<string, string> OnReceivedText;

        /// <summary>
        /// Created anew by every JoinAsync call and stays null until the first one.
        /// </summary>
        protected Client Client;
        protected ConnectionCollection Connections;

        protected string DomainName;
        protected string DomainKey;

        protected abstract void DefineChannels();

        public abstract Future<object> JoinMetadataChannelAsync();
        protected abstract void DoJoinAsync(Promise<object> promise);

        public abstract void Reconnect(PeerClient remoteClient, Connection connection);
        public abstract void RenegotiateSessionChannel(Connection connection);

        protected string UserIdKey = "userId";
        protected string UserNameKey = "userName";
        protected string TextMessageKey = "textMsg";

        /// <summary>
        /// DefineChannels is called from this base constructor, so the derived override runs before
        /// the derived constructor body and cannot rely on fields that body assigns.
        /// </summary>
        public Signalling(string serverUrl,
            string name,
            string sessionId,
            string domainName,
            string domainKey,
            Function1<PeerClient, Connection> createConnection,
            Action2<string, string> onReceivedText)
        {
            ServerUrl = serverUrl;
            SessionId = sessionId;
            UserName = name;
            CreateConnection = createConnection;
            // A new GUID is generated per instance, so a new Signalling object gets a different id
            // even for the same user name.
            UserId = Guid.NewGuid().ToString();
            OnReceivedText = onReceivedText;
            DomainName = domainName;
            DomainKey = domainKey;

            DefineChannels();
        }


        /// <summary>
        /// Runs when the WebSync stream fails and after a leave; it needs Connections to have been
        /// created by JoinAsync.
        /// </summary>
        protected void CloseAllConnections()
        {
            foreach (Connection connection in Connections.Values)
            {
                connection.Close();
            }
            // The collection is emptied only after every connection has been closed, so the next
            // join starts with no stale entries.
            Connections.RemoveAll();
        }

        /// <summary>
        /// Stores the value as a JSON string record under key k on this client, with a 60-second
        /// request timeout; the promise resolves with null or rejects with the server's exception.
        /// </summary>
        protected Future<object> BindUserMetadata(string k, string v)
        {
            Promise<object> promise = new Promise<object>();
            try
            {
                Client.Bind(new BindArgs(new Record(k, VALMEBEX.IceLink.JsonSerializer.SerializeString(v)))
                {
                    RequestTimeout = 60000,
                    OnSuccess = o => promise.Resolve(null),
                    OnFailure = e => promise.Reject(e.Exception)
                });
            }
            catch (Exception ex)
            {
                // An exception thrown while issuing the bind is written to the log.
                VALMEBEX.IceLink.Log.Error(ex.Message);
            }
            return promise;
        }


        /// <summary>
        /// Removes the record bound under key k; success and failure settle the promise as in
        /// BindUserMetadata.
        /// </summary>
        protected Future<object> UnbindUserMetadata(string k)
        {
            Promise<object> promise = new Promise<object>();
            try
            {
                Client.Unbind(new UnbindArgs(k)
                {
                    OnSuccess = o => promise.Resolve(null),
                    OnFailure = e => promise.Reject(e.Exception)
                });
            }
            catch (Exception ex)
            {
                VALMEBEX.IceLink.Log.Error(ex.Message);
            }
            return promise;
        }

        /// <summary>
        /// Leaves the named channel through LeaveConference and resolves with the success
        /// arguments; an exception thrown while issuing the call rejects the promise at once.
        /// </summary>
        protected Future<object> UnsubscribeFromChannel(string channel)
        {
            Promise<object> promise = new Promise<object>();

            try
            {
                Client.LeaveConference(new LeaveConferenceArgs(channel)
                {
                    OnSuccess = o => promise.Resolve(o),
                    OnFailure = e => promise.Reject(e.Exception)
                });
            }
            catch (Exception ex)
            {
                promise.Reject(ex);
            }
            return promise;
        }

        public void Connection(Function1<PeerClient, Connection> function)
        {
            CreateConnection = function;
        }

        /// <summary>
        /// The returned promise settles only after the connect, the metadata subscription and the
        /// derived DoJoinAsync have all run; DoJoinAsync receives this promise and is expected to
        /// resolve it.
        /// </summary>
        public virtual Future<object> JoinAsync()
        {
            Promise<object> promise = new Promise<object>();

            try
            {
                //Init client and connect to WebSync server.
                Connections = new ConnectionCollection();
                Client = new Client(ServerUrl);
                if (!string.IsNullOrEmpty(DomainName))
                {
                    Client.DomainName = DomainName;
                }
                if (!string.IsNullOrEmpty(DomainKey))
                {
                    // A DomainKey that is not a valid GUID makes Guid.Parse throw, and the catch
                    // below turns that into a rejected promise.
                    Client.DomainKey = Guid.Parse(DomainKey);
                }
                Client.Connect(new ConnectArgs()
                {
                    OnSuccess = p => SubscribeToMetadataChannel().Then(e => DoJoinAsync(promise)).Fail(e =>
                    {
                        // The Pending check stops a promise that has already been settled, for
                        // example by DoJoinAsync, from being settled a second time.
                        if (promise.State == FutureState.Pending)
                        {
                            promise.Reject(e);
                        }
                    }),
                    OnFailure = e =>
                    {
                        if (promise.State == FutureState.Pending)
                        {
                            promise.Reject(e.Exception);
                        }
                    },
                    OnStreamFailure = streamFailureArgs =>
                    {
                        //Close all connections if the stream fails.
                        CloseAllConnections();
                    },
                    RetryBackoff = args =>
                    {
                        // Reconnect attempts wait a fixed 1000 ms whatever the failure count is.
                        return 1000;
                    }
                });
            }
            catch (Exception ex)
            {
                if (promise.State == FutureState.Pending)
                {
                    promise.Reject(ex);
                }

            }
            return promise;
        }

        /// <summary>
        /// Resolves only when Disconnect reports completion; a failure to leave either channel
        /// rejects it instead.
        /// </summary>
        public virtual Future<object> LeaveAsync()
        {
            Promise<object> promise = new Promise<object>();

            try
            {
                // Tells the other participants that the call state is "negotiate", because
                // WriteLine lowercases the text from CallState.Negotiate.ToString().
                WriteLine("callState", CallState.Negotiate.ToString());

                // The session channel is left first and the metadata channel second, so the
                // callState message above is published while this client is still on the metadata
                // channel.
                UnsubscribeFromChannel(SessionChannel)
                    .Then(o => UnsubscribeFromChannel(MetadataChannel))
                    .Then(p => 
                    {
                        Client.Disconnect(new DisconnectArgs()
                        { 
                            OnComplete = q => promise.Resolve(null)
                        });
                        //Dispose all connections after leave
                        CloseAllConnections();
                    })
                    .Fail(e =>
                    {
                        if (promise.State == FutureState.Pending)
                        {
                            promise.Reject(e);
                        }
                    });
            }
            catch (Exception ex)
            {
                if (promise.State == FutureState.Pending)
                {
                    promise.Reject(ex);
                }
            }
            return promise;
        }

        protected Future<object> SubscribeToMetadataChannel()
        {
            Promise<object> promise = new Promise<object>();
            try
            {
                Client.Subscribe(new SubscribeArgs(MetadataChannel)
                {
                    OnSuccess = o => promise.Resolve(null),
                    OnFailure = e => promise.Reject(e.Exception),
                    OnReceive = receiveArgs =>
                    {
                        // Messages this client published itself are ignored, so its own WriteLine
                        // calls never reach its own OnReceivedText.
                        if (!receiveArgs.WasSentByMe)
                        {
                            // Payloads from the two-argument WriteLine overloads carry a single
                            // property, whose name and value are passed on as key and value; any
                            // other payload is read as a Message.
                            Newtonsoft.Json.Linq.JObject json = Newtonsoft.Json.Linq.JObject.Parse(receiveArgs.DataJson);
                            if (json.Count == 1)
                            {
                                Newtonsoft.Json.Linq.JProperty prop = json.Properties().First();
                                // A boolean value becomes its JSON text; for example {"muted":
                                // true} is passed on as ("muted", "true").
                                string propValue = prop.Value.Type == Newtonsoft.Json.Linq.JTokenType.Boolean
                                    ? prop.Value.ToString(Newtonsoft.Json.Formatting.None)
                                    : (string)prop.Value;
                                OnReceivedText.Invoke(prop.Name, propValue);
                                return;
                            }
                            // A payload with two properties, such as one from the single-argument
                            // WriteLine, takes this path; for example {"key":"Ann","value":"hi"}
                            // gives ("Ann", "hi").
                            Message receivedText = JsonConvert.DeserializeObject<Message>(receiveArgs.DataJson);
                            OnReceivedText.Invoke(receivedText.key, receivedText.value);
                        }

                    }
                });
            }
            catch (Exception ex)
            {
                promise.Reject(ex);
            }
            return promise;
        }

        /// <summary>
        /// Publishes the text with this user's name as the key, so receivers see who sent it.
        /// </summary>
        public void WriteLine(string message)
        {
            var writeLineMessage = new Message
            {
                key = UserName,
                value = message
            };

            Client.Publish(new PublishArgs(MetadataChannel, JsonConvert.SerializeObject(writeLineMessage)));
        }
        public void WriteLine(string messageKey, string messageValue)
        {
            // The value is lowercased and quoted; for example ("callState", "Negotiate") publishes
            // { "callState": "negotiate"}.
            var jsonPostData = "{ \"" + messageKey + "\": \"" + messageValue.ToLower() + "\"}";
            
            Client.Publish(new PublishArgs(MetadataChannel, jsonPostData));
        }
        public void WriteLine(string messageKey, bool messageValue)
        {
            // bool.ToString() gives "True" or "False", and lowercasing turns it into an unquoted
            // JSON literal such as { "muted": true}.
            var jsonPostData = "{ \"" + messageKey + "\": " + messageValue.ToString().ToLower() + "}";

            Client.Publish(new PublishArgs(MetadataChannel, jsonPostData));
        }

    }

    /// <summary>
    /// The property names are lowercase so they match the "key" and "value" JSON names in both
    /// directions.
    /// </summary>
    class Message
    {
        public string key { get; set; }
        public string value { get; set; }

        public Message()
        {
        }
    }
}
