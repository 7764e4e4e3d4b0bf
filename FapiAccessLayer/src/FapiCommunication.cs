using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer
{
    /// <summary>
    /// Class to use the safe FAPI communication wrapper
    /// </summary>
    public abstract class FapiCommunication
    {
        /// <summary>
        /// The request builder
        /// </summary>
        protected IFapiRequestBuilder RequestBuilder;

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiCommunication" /> class.
        /// </summary>
        /// <param name="requestBuilder">The builder.</param>
        protected FapiCommunication(IFapiRequestBuilder requestBuilder)
        {
            // The builder is shared, not copied. Every service obtained through SelectService
            // writes into this same builder.
            RequestBuilder = requestBuilder;
        }

        /// <summary>
        /// Creates an instance of a new subclassed <see cref="FapiCommunication" /> object.
        /// </summary>
        /// <param name="fapiRequestBuilder">The fapi request builder.</param>
        /// <returns></returns>
        public static FapiCommunication Create(IFapiRequestBuilder fapiRequestBuilder)
        {
            // The base class is abstract, so a minimal internal subclass is returned.
            return new GenericFapiCommunication(fapiRequestBuilder);
        }

        /// <summary>
        /// the parameters are then submitted as permanent setting, including storing and activation.
        /// </summary>
        /// <returns>FapiCommunication for method chaining.</returns>
        public FapiCommunication AsPermanentSetting()
        {
            // Returns this so the scope call can be chained with further calls before serializing.
            RequestBuilder.SetPersistenceScope(ParameterPersistency.StoreAndActivate);
            return this;
        }

        /// <summary>
        /// the parameters are then submitted as permanent setting, excluding activation.
        /// </summary>
        /// <returns>FapiCommunication for method chaining.</returns>
        public FapiCommunication AsPermanentSettingWithoutActivation()
        {
            RequestBuilder.SetPersistenceScope(ParameterPersistency.StoreOnly);
            return this;
        }

        /// <summary>
        /// the parameters are then submitted as temporary setting, excluding storage.
        /// </summary>
        /// <returns>FapiCommunication for method chaining.</returns>
        public FapiCommunication AsTemporarySetting()
        {
            RequestBuilder.SetPersistenceScope(ParameterPersistency.ActivateOnly);
            return this;
        }

        /// <summary>
        /// the parameters are then read and not activated/changed.
        /// </summary>
        /// <returns>FapiCommunication for method chaining.</returns>
        public FapiCommunication AsReadOnlySetting()
        {
            RequestBuilder.SetPersistenceScope(ParameterPersistency.ReadOnly);
            return this;
        }

        /// <summary>
        ///     Builds the safe FapiRequest that was prepared before.
        /// </summary>
        /// <returns></returns>
        public FapiRequest SerializeFapiCommunicationRequest()
        {
            // Serializes what has been set on the shared builder so far, including the persistence
            // scope.
            return RequestBuilder.Serialize();
        }

        /// <summary>
        /// Selects the service to use
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T SelectService<T>() where T : FapiCommunication
        {
            // T needs a public constructor taking a single IFapiRequestBuilder, otherwise
            // Activator throws MissingMethodException. The new service shares this builder.
            return (T)Activator.CreateInstance(typeof(T), RequestBuilder);
        }
    }

    internal class GenericFapiCommunication : FapiCommunication
    {
        public GenericFapiCommunication(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
        {
        }
    }
}
