// Stand-in for the video call backend: serves the configuration of the pending call (GET .../video-call-config) over HTTP on
// the address it is given (a setting pointing at this machine), and places and ends calls with a professional peer.
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace VideoCallBackend
{
    public class VideoCallBackendServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private CallSession _session;

        /// <param name="baseUrl">Where the backend listens, e.g. http://127.0.0.1:5080/ (the app's backend base URL setting).</param>
        public VideoCallBackendServer(string baseUrl)
        {
            BaseUrl = baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/";
            _listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; private set; }

        /// <summary>The WebSync address handed to the app; the WebSync stand-in meets its clients by this address.</summary>
        public string WebSyncUrl { get { return BaseUrl + "websync.ashx"; } }

        public CallSession CurrentCall
        {
            get { lock (_lock) { return _session; } }
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(ServeAsync);
        }

        /// <summary>
        /// A professional calls: a new session whose peer waits in the conference. The returned session holds what the
        /// VoIP push carries.
        /// </summary>
        public CallSession PlaceCall(string callerName, bool video)
        {
            var session = new CallSession(Guid.NewGuid().ToString("N"), callerName, video, WebSyncUrl);
            lock (_lock)
            {
                _session?.Professional.HangUp();
                _session = session;
            }
            session.Professional.Join();
            return session;
        }

        /// <summary>The professional hangs up.</summary>
        public void HangUp()
        {
            lock (_lock)
            {
                _session?.Professional.HangUp();
                _session = null;
            }
        }

        private async Task ServeAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                Handle(context);
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var session = CurrentCall;
            int status;
            string body;
            if (context.Request.HttpMethod != "GET" || !context.Request.Url.AbsolutePath.EndsWith("/video-call-config"))
            {
                status = 404;
                body = "{}";
            }
            else if (session == null)
            {
                status = 404;
                body = "{\"error\":\"no pending call\"}";
            }
            else
            {
                status = 200;
                body = JsonConvert.SerializeObject(session.ToConfiguration(context.Request.Headers["request-id"]));
            }
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            HangUp();
            if (_listener.IsListening)
            {
                _listener.Stop();
            }
            _listener.Close();
        }
    }
}
