// Stand-in for the telecare backend and the hearing-care practice behind it (a vendor cloud service, not to be had): an HTTP
// server on the address it is given (the app's backend base address setting, DRALADEX_BACKEND_URL, points at it). The practice
// side issues web codes and writes chat messages; the app side links by a web code (tokens and a generated user), renews its
// tokens, updates its installation, reads the practice information, the fitted aids' data, the chat and the daily satisfaction questions, posts
// ratings, and deletes its telecare data. Every call but linking, refreshing, reconnecting and looking the practice up by the
// hashed serial numbers of the aids it fitted needs a valid bearer token.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TelecareBackend
{
    public class TelecareBackendServer : IDisposable
    {
        private const int AuthTokenLifetimeSeconds = 3600;
        private const int RefreshTokenLifetimeSeconds = 30 * 24 * 3600;
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();
        private readonly List<Patient> _patients = new List<Patient>();
        private readonly Random _random = new Random();

        /// <param name="baseUrl">Where the backend listens, e.g. http://127.0.0.1:5090/.</param>
        public TelecareBackendServer(string baseUrl)
        {
            BaseUrl = baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/";
            _listener.Prefixes.Add(BaseUrl);
            // the version check answers here also when the video call backend listens under api/app/ on the same address
            _listener.Prefixes.Add(BaseUrl + "api/app/versioncheck/");
        }

        public string BaseUrl { get; }

        /// <summary>The practice's information as the professional entered it (ZentanixName, PhoneNumber, OpeningHours, ...,
        /// and for the lookup by serial numbers practiceName, firstName, lastName, street, zipCode, city, countryCode).</summary>
        public JObject PracticeInformation { get; set; } = new JObject();

        /// <summary>Serial numbers of the hearing aids the practice fitted; the app finds the practice by their hashes.</summary>
        public HashSet<string> FittedSerialNumbers { get; } = new HashSet<string>();

        /// <summary>The daily satisfaction questionnaire the practice set (InitialQuestionId, Questions).</summary>
        public JObject SatisfactionQuestions { get; set; } = new JObject();

        /// <summary>The hearing lessons the practice assigned.</summary>
        public JArray Lessons { get; set; } = new JArray();

        /// <summary>Which app versions the version check alerts or locks (none unless set).</summary>
        public VersionCheck VersionCheck { get; } = new VersionCheck();

        /// <summary>The hearing products the practice fitted (LeftHearingProduct, RightHearingProduct: Manufacturer, Model,
        /// BluetoothEnabled, ...).</summary>
        public JObject HearingProductData { get; set; } = new JObject
        {
            ["LeftHearingProduct"] = new JObject { ["Model"] = "Fitted", ["BluetoothEnabled"] = true, ["ProgramSwitchEnabled"] = true },
            ["RightHearingProduct"] = new JObject { ["Model"] = "Fitted", ["BluetoothEnabled"] = true, ["ProgramSwitchEnabled"] = true }
        };

        /// <summary>The fitted aids' programs and settings (HearingPrograms, DeviceSettings).</summary>
        public JObject HearingDeviceData { get; set; } = new JObject
        {
            ["HearingPrograms"] = new JArray(),
            ["DeviceSettings"] = new JObject { ["IsBluetoothCommunicationEnabled"] = true }
        };

        /// <summary>The patients the practice issued web codes to.</summary>
        public Patient[] Patients
        {
            get { lock (_lock) { return _patients.ToArray(); } }
        }

        /// <summary>Every request as "METHOD path", in order.</summary>
        public List<string> Requests { get; } = new List<string>();

        /// <summary>The practice as its configuration (appsettings.json) sets it: its information (Practice), the hearing lessons
        /// (Lessons), the daily satisfaction questionnaire (DailySatisfaction) and the version check (VersionCheck).</summary>
        public void Seed(IConfiguration configuration)
        {
            PracticeInformation = ToJson(configuration.GetSection("Practice")) as JObject ?? PracticeInformation;
            Lessons = ToJson(configuration.GetSection("Lessons")) as JArray ?? Lessons;
            SatisfactionQuestions = ToJson(configuration.GetSection("DailySatisfaction")) as JObject ?? SatisfactionQuestions;
            configuration.GetSection("VersionCheck").Bind(VersionCheck);
        }

        /// <summary>A configuration section as JSON: numbered children make an array, named ones an object; values stay text.</summary>
        private static JToken ToJson(IConfigurationSection section)
        {
            var children = section.GetChildren().ToList();
            if (children.Count == 0)
                return section.Value;
            return children.All(child => int.TryParse(child.Key, out _))
                ? new JArray(children.Select(ToJson))
                : new JObject(children.Select(child => new JProperty(child.Key, ToJson(child))));
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(ServeAsync);
        }

        /// <summary>The practice registers a patient and hands them a new six-digit web code.</summary>
        public Patient IssueWebCode()
        {
            lock (_lock)
            {
                string code;
                do
                {
                    code = _random.Next(0, 1000000).ToString("D6");
                }
                while (_patients.Any(p => p.WebCode == code));
                var patient = new Patient(code);
                _patients.Add(patient);
                return patient;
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
            var request = context.Request;
            var method = request.Headers["X-HTTP-Method-Override"] ?? request.HttpMethod;
            var path = request.Url.AbsolutePath.TrimEnd('/');
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            int status;
            object answer;
            lock (_lock)
            {
                Requests.Add(method + " " + path);
                (status, answer) = Answer(method, path, body, request.Headers["Authorization"], request.QueryString);
            }

            var bytes = Encoding.UTF8.GetBytes(answer == null ? string.Empty : JsonConvert.SerializeObject(answer));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private (int, object) Answer(string method, string path, string body, string authorization, System.Collections.Specialized.NameValueCollection query)
        {
            JToken json = string.IsNullOrWhiteSpace(body) ? null : JToken.Parse(body);
            switch (method + " " + path)
            {
                case "POST /api/telecare/connection/webcode":
                    {
                        var patient = _patients.FirstOrDefault(p => p.WebCode == (string)json?["ConnectionCode"] && p.GeneratedUsername == null);
                        if (patient == null)
                            return (404, new { Message = "Unknown or used web code" });
                        patient.GeneratedUsername = "patient-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                        patient.Password = (string)json["PreferredPassword"];
                        patient.InstallationId = Guid.NewGuid().ToString();
                        return (200, IssueTokens(patient));
                    }
                case "POST /api/telecare/connection/refresh":
                    {
                        var patient = _patients.FirstOrDefault(p => p.RefreshToken != null && p.RefreshToken == (string)json?["RefreshToken"] && p.RefreshTokenExpiry > DateTime.UtcNow);
                        return patient == null ? (401, null) : (200, IssueTokens(patient));
                    }
                case "POST /api/telecare/connection/reconnect":
                    {
                        var patient = _patients.FirstOrDefault(p => p.GeneratedUsername != null && p.GeneratedUsername == (string)json?["UserName"] && p.Password == (string)json?["Password"]);
                        return patient == null ? (401, null) : (200, IssueTokens(patient));
                    }
                case "GET /api/app/versioncheck":
                    return (200, VersionCheck.Answer(query["v"]));
                case "GET /api/telecare/practiceinfo":
                    {
                        // the app sends SHA-512 hashes (uppercase hex) of the left and/or right serial number
                        var sent = new[] { query["serialNumberLeft"], query["serialNumberRight"] }.Where(s => !string.IsNullOrEmpty(s));
                        var fitted = FittedSerialNumbers.Any(n => sent.Contains(Convert.ToHexString(SHA512.HashData(Encoding.UTF8.GetBytes(n)))));
                        return fitted ? (200, PracticeInformation) : (404, null);
                    }
            }

            var caller = _patients.FirstOrDefault(p => p.AuthToken != null && authorization == "Bearer " + p.AuthToken && p.AuthTokenExpiry > DateTime.UtcNow);
            if (caller == null)
                return (401, null);

            switch (method + " " + path)
            {
                case "PATCH /api/telecare/connection/update":
                    caller.Installation = json as JObject;
                    return (200, null);
                case "GET /api/telecare/hearingproductdata":
                    return (200, HearingProductData);
                case "GET /api/telecare/hearingdevicedata":
                    return (200, HearingDeviceData);
                case "GET /api/telecare/zentanix":
                    return (200, PracticeInformation);
                case "GET /api/telecare/chat":
                    {
                        // newest first, a page at a time (pages count from 1)
                        int.TryParse(query["pageNumber"], out var page);
                        int.TryParse(query["pageSize"], out var size);
                        IEnumerable<ChatMessage> messages = caller.Chat.AsEnumerable().Reverse();
                        if (size > 0)
                            messages = messages.Skip(Math.Max(page - 1, 0) * size).Take(size);
                        return (200, messages.ToList());
                    }
                case "POST /api/telecare/chat":
                    {
                        var message = new ChatMessage(Guid.NewGuid().ToString("N"), (string)json?["Message"], "APP", DateTime.UtcNow);
                        caller.Chat.Add(message);
                        return (201, message);
                    }
                case "PUT /api/telecare/chat/read":
                    {
                        var ids = json?.ToObject<string[]>() ?? new string[0];
                        foreach (var message in caller.Chat.Where(m => ids.Contains(m.Id)))
                            message.ReadOnDate = DateTime.UtcNow;
                        return (200, null);
                    }
                case "GET /api/telecare/dailysatisfaction/questions":
                    return (200, SatisfactionQuestions);
                case "GET /api/telecare/dailysatisfaction/rating":
                    {
                        var last = caller.SatisfactionRatings.LastOrDefault();
                        return (200, last == null ? new JObject() : new JObject { ["Rating"] = last["SatisfactionRating"], ["RatingDate"] = last["ReceivedOn"] });
                    }
                case "POST /api/telecare/dailysatisfaction/rating":
                    {
                        var rating = (JObject)json;
                        rating["ReceivedOn"] = DateTime.UtcNow;
                        caller.SatisfactionRatings.Add(rating);
                        return (200, null);
                    }
                case "GET /api/telecare/lessons":
                    return (200, Lessons);
                case "POST /api/telecare/lessons/rating":
                    caller.LessonRatings.Add((JObject)json);
                    return (200, null);
                case "DELETE /api/telecare/data":
                    caller.DataDeleted = true;
                    caller.Chat.Clear();
                    caller.SatisfactionRatings.Clear();
                    caller.LessonRatings.Clear();
                    return (200, null);
            }

            return (404, null);
        }

        private object IssueTokens(Patient patient)
        {
            var now = DateTime.UtcNow;
            patient.AuthToken = Guid.NewGuid().ToString("N");
            patient.RefreshToken = Guid.NewGuid().ToString("N");
            patient.AuthTokenExpiry = now.AddSeconds(AuthTokenLifetimeSeconds);
            patient.RefreshTokenExpiry = now.AddSeconds(RefreshTokenLifetimeSeconds);
            return new
            {
                patient.GeneratedUsername,
                patient.AuthToken,
                patient.RefreshToken,
                ExpiryDate = patient.AuthTokenExpiry,
                RefreshTokenExpiryDate = patient.RefreshTokenExpiry,
                patient.InstallationId,
                ExpiresIn = AuthTokenLifetimeSeconds,
                RefreshTokenExpiresIn = RefreshTokenLifetimeSeconds
            };
        }

        public void Dispose()
        {
            if (_listener.IsListening)
            {
                _listener.Stop();
            }
            _listener.Close();
        }
    }
}
