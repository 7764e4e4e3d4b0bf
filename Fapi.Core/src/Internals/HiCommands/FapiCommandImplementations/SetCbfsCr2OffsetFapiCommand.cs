/*
 * Builds one permanent-setting request that writes the CR2 offsets of the car, music, challenging
 * and relax classes through the 5.1 communication service. Only the offset object is stored at
 * construction. InitFapiRequest reads it, casts each value to uint and serializes the request. The
 * result is always 0 from the shared base, whatever the device returns.
 */
using System.Linq;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using Fapi.Core.Contracts;
using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Same as the CR1 command but for the CR2 offsets. All four classes go in one request, and the
    /// setter order does not change the content.
    /// </summary>
    internal class SetCbfsCr2OffsetFapiCommand : SetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// Not validated here, so a null object or a null class leads to a failure later, when the
        /// request is built.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public SetCbfsCr2OffsetFapiCommand(ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto,
            IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // The four raw setters are chained on the same service object, so each class's uint
            // sequence goes into this single request, in the element order of that class's values.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_5_1>()
                .SetRawCbfsCr2OffsetCar(
                    _classBasedFrequencyOffsetDto.Car.Values.Select(x => (uint)(x)))
                .SetRawCbfsCr2OffsetMusic(
                    _classBasedFrequencyOffsetDto.Music.Values.Select(x => (uint)(x)))
                .SetRawCbfsCr2OffsetChallenging(
                    _classBasedFrequencyOffsetDto.Challenging.Values.Select(x => (uint)(x)))
                .SetRawCbfsCr2OffsetRelax(
                    _classBasedFrequencyOffsetDto.Relax.Values.Select(x => (uint)(x)))
                .SerializeFapiCommunicationRequest();
        }
    }
}
