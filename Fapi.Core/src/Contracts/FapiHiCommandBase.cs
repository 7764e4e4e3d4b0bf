/*
 * Base for commands that build a FapiRequest on demand and turn the reply into an object through
 * the subclass's Deserialize. The constructor creates one protocol function factory and hands it
 * to both the serializer and the deserializer. The base GetFapiRequest stores the result of the
 * subclass's InitFapiRequest in the protected FapiRequest field and returns that stored request
 * afterwards. GetFapiSettingsViewer combines that request with the callback given at construction.
 * The two version helpers read contract versions from FapiRepository by service id.
 */
#region Includes

using Fapi.Core.Internals.ProtocolData;

using FapiAccessLayer;

using FapiProtocol.Core.Models;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.HiCommands;
using System;

#endregion

namespace Fapi.Core.Contracts
{
    /// <summary>
    ///     Base class for FapiHiCommands.
    /// </summary>
    public abstract class FapiHiCommandBase
    {
        #region Fields

        private readonly IUnknownStepCallback _unknownStepCallback;

        protected FapiRequest FapiRequest;

        protected IFapiSerializer FapiSerializer;
        protected IFapiDeserializer FapiDeserializer;
        protected IFapiProtocolFunctionFactory FapiProtocolFunctionFactory;

        #endregion

        #region Constructors and Destructors

        protected FapiHiCommandBase(IUnknownStepCallback unknownStepCallback)
        {
            _unknownStepCallback = unknownStepCallback;

            // This single instance goes to both the serializer and the deserializer, so they share
            // one set of protocol functions.
            FapiProtocolFunctionFactory = new FapiProtocolFunctionFactory();
            FapiSerializer = new FapiSerializer(FapiProtocolFunctionFactory);
            FapiDeserializer = new FapiDeserializer(FapiProtocolFunctionFactory);
        }

        #endregion

        #region Public Methods and Operators

        internal FapiErrorCode? ErrorCode { get; set; }

        public virtual FapiRequest GetFapiRequest()
        {
            // Caches the request on first use; if InitFapiRequest returns null, it runs again on
            // the next call.
            FapiRequest = FapiRequest ?? InitFapiRequest();
            return FapiRequest;
        }
        
        #endregion

        #region Methods

        protected FapiCommunication CreateFapiCommunication()
        {
            return FapiCommunication.Create(new FapiRequestBuilder());
        }

        protected FapiSettingViewer GetFapiSettingsViewer()
        {
            // Goes through GetFapiRequest, so calling this first still initializes and caches the
            // request.
            return FapiSettingViewer.Create(GetFapiRequest(), _unknownStepCallback);
        }

        protected Version GetAcousticCouplingServiceVersion()
        {
            return FapiRepository.GetContractVersion(ProductFapiService.AcousticCoupling.Service.Id);
        }

        protected Version GetTinnitusTherapyServiceVersion()
        {
            return FapiRepository.GetContractVersion(ProductFapiService.TinnitusTherapy.Service.Id);
        }

        #endregion

        #region Abstract Methods

        protected abstract FapiRequest InitFapiRequest();

        public abstract object Deserialize();

        #endregion

        
    }
}
