/*
 * Collects correlation fields as string pairs through chained With calls and FromContext, then
 * flattens them with Build into one comma-separated key=value string. Every method writes into the
 * same dictionary, so a later write to a key replaces the earlier one whichever method made it,
 * and the order of calls decides whether FromContext overrides the With values or is overridden by
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRALADEX.Core.LogCorrelation
{
    internal class CorrelationContextBuilder
    {
        public const string SupportIdKey = "SupportId";
        public const string WorkflowKey = "Workflow";
        public const string AppCenterUserIdKey = "AppCenterUserId";
        public const string MaturityKey = "AppMaturity";
        public const string PlatformKey = "AppPlatform";
        public const string VersionKey = "AppVersion";

        private readonly Dictionary<string, string> _resultingContext = new Dictionary<string, string>();

        public CorrelationContextBuilder WithSupportId(string supportId)
        {
            _resultingContext[SupportIdKey] = supportId;
            return this;
        }
        
        public CorrelationContextBuilder WithWorkflow(string workflow)
        {
            _resultingContext[WorkflowKey] = workflow;
            return this;
        }
        
        public CorrelationContextBuilder WithUserId(string userId)
        {
            _resultingContext[AppCenterUserIdKey] = userId;
            return this;
        }

        public CorrelationContextBuilder WithAppMaturity(bool isAlpha)
        {
            // true gives "Alpha", false gives "Release"; no other value is written under the
            // AppMaturity key.
            _resultingContext[MaturityKey] = isAlpha ? "Alpha" : "Release";
            return this;
        }

        public CorrelationContextBuilder WithAppPlatform(string platform)
        {
            _resultingContext[PlatformKey] = platform;
            return this;
        }

        public CorrelationContextBuilder WithAppVersion(string version)
        {
            _resultingContext[VersionKey] = version;
            return this;
        }

        /// <summary>
        /// Reads key=value pairs, separated by commas, from a serialized correlation context.
        /// </summary>
        public CorrelationContextBuilder FromContext(string serializedContext)
        {
            if (serializedContext != null)
            {
                // For "a=1,b,=c,d=e=f": a maps to "1", b maps to an empty string, "=c" is dropped
                // for its empty key, and d maps to "e" because text after a second '=' is
                // discarded.
                var splitStrings = serializedContext.Split(',');
                splitStrings
                    .Select(x => x.Split('='))
                    .Where(x => x.Length >= 1 && x[0].Length > 0)
                    .ToList()
                    .ForEach(x => _resultingContext[x[0]] = x.Length > 1 ? x[1] : "");
            }
            
            return this;
        }

        /// <summary>
        /// Export to serialized values that can be used with XCorrelationProps header when calling one of the microservices.
        /// </summary>
        public string Build()
        {
            // Pairs come out in the dictionary's enumeration order. Values are not escaped, so one
            // holding ',' or '=' will not read back the same through FromContext. An empty builder
            // yields an empty string, and a null value yields "key=".
            var serializedValues = _resultingContext.Select(x => $"{x.Key}={x.Value}");
            return string.Join(",", serializedValues);
        }
    }
}
