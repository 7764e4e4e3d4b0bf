/*
 * Checks that tracking events go through the app database before they are sent. Each test gets its
 * own database file and an HttpListener on a free loopback port. Events are written with
 * DataSenderDBStorageService using the listener's address as their destination. DeferredDataSender
 * then reads them back and posts them, and AnswerNextPost answers one POST with a chosen status
 * and returns its body. Created removes the item from storage, while OK hands it back with a retry
 * count of 1.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Component.Contracts.Models;
using DRALADEX.Core.Models.DataSender;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.DataSender;
using DRALADEX.Core.Services.DBUpdate;
using DRALADEX.Core.Services.Utilities;
using Microsoft.Extensions.Logging.Abstractions;
using SQLite;
using Taltalin.DataCollection.DataSender;
using Taltalin.DataCollection.DataSender.Contracts.Enumerations;
using Taltalin.DataCollection.PremiseCore.Interfaces.Data;
using Xunit;

namespace AppCore.Tests
{
    /// <summary>
    /// Tracking data is stored in the app database and sent later to the collection endpoint (here a listener on this machine).
    /// </summary>
    public class DataSenderTests : IDisposable
    {
        private readonly string _dbPath = Path.Combine(Path.GetTempPath(), $"draladex-{Guid.NewGuid():N}.db3");
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _address;

        public DataSenderTests()
        {
            // Port 0 lets the OS choose a free port. The probe is stopped so the HttpListener can
            // bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // HttpListener requires each prefix to end with a slash.
            _address = $"http://127.0.0.1:{port}/collect/";
            _listener.Prefixes.Add(_address);
            _listener.Start();
        }

        public void Dispose()
        {
            _listener.Close();
            File.Delete(_dbPath);
        }

        /// <summary>
        /// Each call opens a new SQLite connection on the same file, so a fresh storage sees only
        /// what was persisted.
        /// </summary>
        private DataSenderDBStorageService CreateStorage() => new DataSenderDBStorageService(
            new DraladexDatabaseService(new SqLiteConnectionWrapper(new SQLiteConnection(_dbPath, true)), NullLogger<DraladexDatabaseService>.Instance),
            new DataSenderConstraintValidator(new DateTimeProvider()));

        /// <summary>
        /// Serves exactly one request. The caller starts it before sending so a responder is
        /// waiting, and awaits it afterwards.
        /// </summary>
        private async Task<string> AnswerNextPost(HttpStatusCode status)
        {
            var context = await _listener.GetContextAsync();
            using var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
            var body = await reader.ReadToEndAsync();
            context.Response.StatusCode = (int)status;
            context.Response.Close();
            return body;
        }

        private void StoreEvent(DataSenderDBStorageService storage, string value)
        {
            // The address stored with the item is where the sender later posts it.
            storage.Write(new StorageData(_address, new HITelemetryData
            {
                TaltalinDocumentType = "Tracking",
                PayloadType = PayloadType.JSON,
                ClientID = "client",
                TimeStamp = DateTime.UtcNow,
                Payload = new DataTrackingPayload(new DataTrackingEvent("ProgramChanged") { { "Program", value } })
            }));
        }

        [Fact]
        public async Task DeferredDataIsStoredAndSentToTheEndpoint()
        {
            StoreEvent(CreateStorage(), "Music");

            // a later start of the app finds the stored item and sends it
            var storage = CreateStorage();
            Assert.Equal(1, storage.Count);
            // Started without being awaited, so the listener is ready when SendDeferredDataAsync
            // posts.
            var received = AnswerNextPost(HttpStatusCode.Created);
            var failed = await new DeferredDataSender(storage, new DataSender()).SendDeferredDataAsync();

            var body = await received;
            Assert.Contains("ProgramChanged", body);
            Assert.Contains("Music", body);
            Assert.Empty(failed);
            // A new storage on the same file confirms the accepted item was deleted, not just
            // dropped from memory.
            Assert.Empty(CreateStorage().GetAll());
        }

        [Fact]
        public async Task ItemsNotAcceptedWithCreatedComeBackForRetry()
        {
            var storage = CreateStorage();
            StoreEvent(storage, "Tv");

            // OK rather than Created counts as not accepted, so the item comes back as failed with
            // its RetryCount raised from 0 to 1.
            var received = AnswerNextPost(HttpStatusCode.OK);
            var failed = (await new DeferredDataSender(storage, new DataSender()).SendDeferredDataAsync()).ToList();
            await received;

            Assert.Single(failed);
            Assert.Equal(1, failed[0].RetryCount);
        }
    }
}
