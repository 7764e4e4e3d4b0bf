using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer
{
    /// <summary>
    /// This class provides a way of accessing the individual parameters of a response of a FAPI that was sent request.
    /// </summary>
    public abstract class FapiSettingViewer
    {
        private readonly IUnknownStepCallback _unknownStepCallback;

        protected FapiRequest FapiRequest { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiSettingViewer" /> class.
        /// </summary>
        /// <param name="fapiRequest">The protocol frames.</param>
        /// <param name="unknownStepCallback"></param>
        /// <returns></returns>
        public static FapiSettingViewer Create(FapiRequest fapiRequest, IUnknownStepCallback unknownStepCallback)
        {
            // Deserialize runs on the request before the viewer is built. If it throws, no viewer
            // is created.
            new FapiDeserializer(new FapiProtocolFunctionFactory()).Deserialize(fapiRequest);
            return new GenericSettingViewer(fapiRequest, unknownStepCallback);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FapiSettingViewer" /> class.
        /// </summary>
        /// <param name="fapiRequest">The protocol frames.</param>
        /// <param name="unknownStepCallback"></param>
        protected FapiSettingViewer(FapiRequest fapiRequest, IUnknownStepCallback unknownStepCallback)
        {
            FapiRequest = fapiRequest;
            // The callback is stored as given and passed on to services created through
            // SelectService.
            _unknownStepCallback = unknownStepCallback;
        }

        /// <summary>
        /// Selects the Fapi setting viewer to use.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T SelectService<T>() where T : FapiSettingViewer
        {
            return (T)Activator.CreateInstance(typeof(T), _unknownStepCallback, FapiRequest);
        }   
    }

    internal class GenericSettingViewer : FapiSettingViewer
    {
        public GenericSettingViewer(FapiRequest fapiRequest, IUnknownStepCallback unknownStepCallback) : base(fapiRequest, unknownStepCallback)
        {
        }
    }
}
