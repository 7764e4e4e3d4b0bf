/*
 * Sets the ARC pairing address through RcuConfiguration contract 2.3 as a permanent setting, then
 * records the command's error code and hands back the address it was given.
 */
using FapiAccessLayer;
using FapiProtocol.Core.Models;
using Fapi.Core.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    internal class SetArcPairingAddressFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// The byte argument from the constructor widens to uint without loss, so 200 stays 200.
        /// </summary>
        private readonly uint _address;

        public SetArcPairingAddressFapiCommand(byte address, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _address = address;
        }

        protected override FapiRequest InitFapiRequest() =>
            CreateFapiCommunication()
            .AsPermanentSetting()
            .SelectService<ProductFapiService.RcuConfiguration.Communication_2_3>()
            .SendSetArcPairingAddressCommand(_address)
            .SerializeFapiCommunicationRequest();

        public override object Deserialize()
        {
            // The error code goes into the ErrorCode property rather than into the return value.
            ErrorCode = (FapiErrorCode) GetFapiSettingsViewer()
                .SelectService<ProductFapiService.RcuConfiguration.SettingViewer_2_3>()
                .SetArcPairingAddress.ErrorCode;

            // Returns the requested address, not a value read from the device.
            return _address;
        }
    }
}
