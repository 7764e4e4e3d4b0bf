/*
 * Tests HttpManager.GetModelAsync against a one-shot HTTP server on the loopback address.
 * ServeOnce listens on a free port and returns the base URL together with a task. That task reads
 * one request head, writes a fixed JSON response, stops the listener and yields the head. Each
 * test builds its request with GetModelArgsBuilder, then checks the parsed model, result state and
 * response headers, and for the success case, the headers actually sent.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.HttpManager;
using Xunit;

namespace FoundationManagers.Tests
{
    public class HttpManagerTests
    {
        public class Practice
        {
            public string Name { get; set; }
        }

        /// <summary>
        /// Answers one request on 127.0.0.1 with the given status and body, and hands back the
        /// request head it received.
        /// </summary>
        private static (string baseUrl, Task<string> requestHead) ServeOnce(int status, string body)
        {
            // Port 0 lets the operating system pick a free port, which is read back only after
            // Start.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint) listener.LocalEndpoint).Port;
            var head = Task.Run(async () =>
            {
                using (var client = await listener.AcceptTcpClientAsync())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    var request = new StringBuilder();
                    string line;
                    // A request head ends at its first empty line. A null line at end of stream
                    // also stops the loop, and a body is never read.
                    while (!string.IsNullOrEmpty(line = await reader.ReadLineAsync()))
                    {
                        request.AppendLine(line);
                    }

                    var payload = Encoding.UTF8.GetBytes(body);
                    // Content-Length and Connection: close tell the client where the body ends.
                    // The tests check only the numeric status, not the reason phrase.
                    var answer = $"HTTP/1.1 {status} X\r\nContent-Type: application/json\r\nContent-Length: {payload.Length}\r\nConnection: close\r\n\r\n";
                    await stream.WriteAsync(Encoding.ASCII.GetBytes(answer));
                    await stream.WriteAsync(payload);
                    // The listener stops after a single reply, so each ServeOnce call serves
                    // exactly one request.
                    listener.Stop();
                    return request.ToString();
                }
            });
            return ($"http://127.0.0.1:{port}", head);
        }

        [Fact]
        public async Task GetModelAsync_ReadsModelAndSendsTokenAndHeaders()
        {
            var (baseUrl, requestHead) = ServeOnce(200, "{\"Name\":\"Clinic\"}");
            IHttpManager httpManager = new HttpManager();
            httpManager.AddToHeader(new ChangeHeaderArgs("traceparent", "00-1"));
            // Removal goes by header name: the value passed differs from the one added, yet the
            // test expects traceparent to be absent from the request.
            httpManager.RemoveFromHeader(new ChangeHeaderArgs("traceparent", "ignore"));

            // The token becomes a Bearer Authorization header, and the per-request dictionary adds
            // request-id, as the assertions below check.
            var args = new GetModelArgsBuilder<Practice>()
                .WithUrl(baseUrl + "/practice")
                .WithAuthenticationToken(new AuthenticationToken("abc"))
                .WithTimeout(5000)
                .WithHeaders(new Dictionary<string, string> {{"request-id", "42"}})
                .Build();
            var result = await httpManager.GetModelAsync(args);

            Assert.Equal(HttpOperationResultState.OK, result.ResultState);
            Assert.Equal("Clinic", result.Model.Name);
            // The server's Connection: close surfaces on the result headers as ConnectionClose.
            Assert.True(result.Headers.ConnectionClose);
            var head = await requestHead;
            Assert.StartsWith("GET /practice ", head);
            Assert.Contains("Authorization: Bearer abc", head);
            Assert.Contains("request-id: 42", head);
            Assert.DoesNotContain("traceparent", head);
        }

        [Fact]
        public async Task GetModelAsync_ErrorStatus_GivesStateAndNoModel()
        {
            // A 401 maps to Unauthorized and leaves Model null, although the body is valid JSON
            // for Practice.
            var (baseUrl, _) = ServeOnce(401, "{\"Name\":\"x\"}");
            IHttpManager httpManager = new HttpManager();

            var result = await httpManager.GetModelAsync(new GetModelArgsBuilder<Practice>().WithUrl(baseUrl + "/p").WithTimeout(5000).Build());

            Assert.Equal(HttpOperationResultState.Unauthorized, result.ResultState);
            Assert.Null(result.Model);
        }
    }
}
