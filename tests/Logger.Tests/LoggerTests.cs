/*
 * Checks the logger against two recording fakes, one for its local writer and one for its
 * analytics populator, so each test can assert what reached each side after a single call.
 */
using System.Collections.Generic;
using Logger.Contracts;
using Xunit;

namespace Logger.Tests
{
    public class LoggerTests
    {
        /// <summary>
        /// Keeps every line handed to the local writer, in call order, so a test can count them and
        /// inspect their text.
        /// </summary>
        private class RecordingWriter : ILogMessageWriter
        {
            public readonly List<string> Lines = new List<string>();
            public void Write(string message) => Lines.Add(message);
        }

        /// <summary>
        /// Keeps each event name together with the property dictionary that was passed with it.
        /// </summary>
        private class RecordingPopulator : ILogMessagePopulator
        {
            public readonly List<(string, Dictionary<string, string>)> Events = new List<(string, Dictionary<string, string>)>();
            public void Populate(string message, Dictionary<string, string> properties) => Events.Add((message, properties));
        }

        [Fact]
        public void LogAndPopulateWritesLocallyAndSendsEventWithDefaultsKeepingCallerValues()
        {
            var writer = new RecordingWriter();
            var populator = new RecordingPopulator();
            ILogger logger = new Logger(populator, writer);
            // The request id set here must show up as the "request-id" property, both in the sent
            // event and in the written line.
            logger.SetRequestId("req-7");
            // A caller-supplied "Message" key tests that the logger's default properties don't
            // overwrite values the caller already set.
            var properties = new Dictionary<string, string> { { "Message", "mine" } };

            logger.LogAndPopulate(new LogMessage("connected", "left", LogMessageType.Information), properties, "Connect");

            var (eventName, sent) = Assert.Single(populator.Events);
            Assert.Equal("CloudProApp Connect", eventName);
            Assert.Equal("req-7", sent["request-id"]);
            Assert.Equal("mine", sent["Message"]);
            Assert.True(sent.ContainsKey("TimeStamp"));
            // The local line repeats the prefixed event name and lists each property as "Name:
            // key, Value: value".
            Assert.Contains("CloudProApp Connect", Assert.Single(writer.Lines));
            Assert.Contains("Name: request-id, Value: req-7", writer.Lines[0]);
        }

        [Fact]
        public void OlderInterfaceNameReachesTheSameLogger()
        {
            var populator = new RecordingPopulator();
            ILogger logger = new Logger(populator, new RecordingWriter());

            // Null properties are accepted here, and the event name is built as prefix, then
            // "Hub.Start", then the message.
            logger.LogLocalAndAnalytics("Hub", "failed", null, "Start");

            Assert.Equal("CloudProApp Hub.Start failed", Assert.Single(populator.Events).Item1);
        }
    }
}
