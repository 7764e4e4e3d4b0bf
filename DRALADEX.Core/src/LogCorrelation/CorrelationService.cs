/*
 * Keeps the correlation id and correlation context that outgoing HTTP calls carry, serving two
 * correlation interfaces at once. A new workflow with random W3C-style ids starts at construction,
 * at launch, and on any resume at least 60 minutes after the last start.
 * ParticipateInCorrelationWorkflow instead adopts a request id and context received from
 * elsewhere. GetCorrelationHeader turns the current state into headers and can stamp a workflow
 * name into the context, which later calls keep.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Http.Abstractions.Model;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.LifeCycle;
using WSA.Foundation.LifeCycle.Foundation.Core.Models;
using WSA.Foundation.Logger;
using ICorrelationService = Foundation.Core.BusinessLayer.HttpManager.ICorrelationService;

namespace DRALADEX.Core.LogCorrelation
{
    public class CorrelationService : ICorrelationService, Component.Http.Abstractions.ICorrelationService
    {
        private const string TraceParentKey = "traceparent";
        private const string RequestIdKey = "request-id";
        /// <summary>
        /// "00-" + 32 hex + "-" + 16 hex + "-00" gives 3 + 32 + 1 + 16 + 3 = 55 characters, which
        /// is the shape StartNewCorrelationWorkflow produces.
        /// </summary>
        private const int ExpectedCorrelationIdLength = 55;
        private const int MinimumId = 100000;
        /// <summary>
        /// Used as the exclusive upper bound of Random.Next, so ids are six-digit numbers from
        /// 100000 to 999999.
        /// </summary>
        private const int MaximumId = 1000000;

        private static readonly Random Random = new Random();

        private readonly IVersionTrackingService _applicationVersion;
        private readonly IDateTimeProvider _dateTimeProvider;
        private DateTime _correlationStarted = DateTime.MinValue;
        /// <summary>
        /// Pipe-and-dot form of the same trace and parent ids, sent as request-id alongside a W3C
        /// traceparent.
        /// </summary>
        private string _legacyCorrelationId = "";

        public string CorrelationId { get; private set; } = "";
        public string CorrelationContext { get; private set; } = "";

        public CorrelationService(ILifeCycleManager lifecycleManager, IDateTimeProvider dateTimeProvider, IVersionTrackingService applicationVersionService)
        {
            _dateTimeProvider = dateTimeProvider;
            _applicationVersion = applicationVersionService;
            lifecycleManager.AppStateChanged += LifecycleManager_AppStateChanged;
            // Created on first use, after the launch was told: the first workflow starts here; the
            // launch and later resumes renew it.
            _ = StartNewCorrelationWorkflow();
        }

        /// <summary>
        /// Example: a workflow started at 10:00 is kept on a resume at 10:59 and renewed on a
        /// resume at 11:00. FinishedLaunching renews it regardless of age.
        /// </summary>
        private async void LifecycleManager_AppStateChanged(object sender, LifeCycleState e)
        {
            if (e == LifeCycleState.ResumingFromBackground)
            {
                var now = _dateTimeProvider.UtcNow;
                if ((now - _correlationStarted).TotalMinutes >= 60)
                {
                    await StartNewCorrelationWorkflow();
                }
            }
            if (e == LifeCycleState.FinishedLaunching)
            {
                await StartNewCorrelationWorkflow();
            }
        }

        /// <summary>
        /// No step is awaited, so the method finishes synchronously, and the constructor's
        /// discarded call leaves the ids set before the constructor returns.
        /// </summary>
        private async Task StartNewCorrelationWorkflow()
        {
            try
            {
                _correlationStarted = _dateTimeProvider.UtcNow;
                var randomHex = GetRandomHexNumber(32);
                var randomHex2 = GetRandomHexNumber(16);
                // W3C traceparent layout: version 00, the 32-hex trace id, the 16-hex parent id
                // and flags 00.
                CorrelationId = $"00-{randomHex}-{randomHex2}-00";
                _legacyCorrelationId = $"|{randomHex}.{randomHex2}.";
                CorrelationContext = new CorrelationContextBuilder()
                    .WithSupportId(GetUniqueId().ToString())
                    .WithUserId(Guid.Empty.ToString())
                    .WithAppMaturity(ElviRioData.IsAlphaBuild)
                    .WithAppPlatform(ElviRioData.ApplicationPlatform.ToString())
                    .WithAppVersion(_applicationVersion.CurrentVersion)
                    .Build();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

            // Logged after the catch as well, so a failure logs whatever ids were set when the
            // build stopped.
            Log.Message(
                $"StartNewCorrelationWorkflow: | CorrId:{CorrelationId} | CorrContext:{CorrelationContext}");
        }

        IDictionary<string, string> Component.Http.Abstractions.ICorrelationService.GetCorrelationHeader(string workflow)
        {
            return GetCorrelationHeader(workflow);
        }

        public Task ParticipateInCorrelationWorkflow(Component.Http.Abstractions.Model.CorrelationData correlationData)
        {
            var elvirioCorrelationData = new Models.CorrelationData
            {
                CorrelationContext = correlationData.CorrelationContext,
                RequestId = correlationData.RequestId
            };
            return ParticipateInCorrelationWorkflow(elvirioCorrelationData);
        }

        public async Task ParticipateInCorrelationWorkflow(Models.CorrelationData correlationData)
        {
            // Set before the try, so adopting a context restarts the 60-minute resume window even
            // when building the context fails.
            _correlationStarted = _dateTimeProvider.UtcNow;

            try
            {
                // The incoming request id replaces the current id unchanged. Whether headers send
                // it as traceparent or as request-id depends on IsW3CStyle.
                CorrelationId = correlationData.RequestId;
                CorrelationContext = new CorrelationContextBuilder()
                    .FromContext(correlationData.CorrelationContext)
                    .WithSupportId("0")
                    .WithUserId(Guid.Empty.ToString())
                    .WithAppMaturity(ElviRioData.IsAlphaBuild)
                    .WithAppPlatform(ElviRioData.ApplicationPlatform.ToString())
                    .WithAppVersion(_applicationVersion.CurrentVersion)
                    .Build();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                // On failure, a fresh random workflow replaces whatever was partly adopted.
                await StartNewCorrelationWorkflow();
            }

            Log.Message(
                $"StartNewCorrelationWorkflow: | CorrId:{CorrelationId} | CorrContext:{CorrelationContext}");
        }

        public IDictionary<string, string> GetCorrelationHeader()
        {
            return GetCorrelationHeader(null);
        }

        public Dictionary<string, string> GetCorrelationHeader(string workflow = null)
        {
            if (workflow != null)
            {
                // The workflow is written back into CorrelationContext, so it stays in the context
                // of every later header until another workflow name or a new correlation replaces
                // it.
                CorrelationContext = new CorrelationContextBuilder()
                    .FromContext(CorrelationContext)
                    .WithWorkflow(workflow)
                    .Build();
            }

            var dictionary = new Dictionary<string, string>
            {
                { "correlation-context", CorrelationContext },
            };

            // A W3C-style id goes out as traceparent with the legacy form as request-id. Any other
            // id, such as an adopted one, goes out only as request-id.
            if(IsW3CStyle(CorrelationId))
            {
                dictionary.Add(TraceParentKey, CorrelationId);
                dictionary.Add(RequestIdKey, _legacyCorrelationId);
            }
            else
            {
                dictionary.Add(RequestIdKey, CorrelationId);
            }
            
            return dictionary;
        }

        private static string GetRandomHexNumber(int digits)
        {
            // Each byte gives two hex digits, and an odd count gets one extra random digit
            // appended. For example, 5 digits come from 2 bytes giving 4, plus 1.
            var buffer = new byte[digits / 2];
            Random.NextBytes(buffer);
            var result = string.Concat(buffer.Select(x => x.ToString("x2", CultureInfo.InvariantCulture)).ToArray());
            if (digits % 2 == 0)
                return result;
            return result + Random.Next(16).ToString("x");
        }

        public long GetUniqueId()
        {
            return Random.Next(MinimumId, MaximumId);
        }

        private static bool IsW3CStyle(string correlationId)
        {
            return correlationId != null
                   && correlationId.Length == ExpectedCorrelationIdLength
                   && !correlationId.Contains(".", StringComparison.InvariantCulture)
                   && !correlationId.Contains("|", StringComparison.InvariantCulture);
        }
    }
}
