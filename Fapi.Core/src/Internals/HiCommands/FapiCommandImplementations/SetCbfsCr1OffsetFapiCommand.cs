/*
 * Builds one permanent-setting request that writes the CR1 offsets of the relax, car, music and
 * challenging classes through the 5.1 communication service. The constructor only keeps the offset
 * object. InitFapiRequest turns each class's values into uint sequences and serializes them, and
 * the inherited Deserialize returns 0 without looking at the reply.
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
    /// Sends the raw CR1 offsets for all four sound classes in a single permanent request on
    /// contract 5.1.
    /// </summary>
    internal class SetCbfsCr1OffsetFapiCommand : SetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// Kept as passed in and never checked, so a null object or a null class inside it fails
        /// only when InitFapiRequest reads it, not at construction.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public SetCbfsCr1OffsetFapiCommand(ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto,
            IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Each class's values are cast to uint for the raw setters, and Select keeps them in
            // the order the class holds them.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_5_1>()
                .SetRawCbfsCr1OffsetRelax(
                    _classBasedFrequencyOffsetDto.Relax.Values.Select(x => (uint)(x))).SetRawCbfsCr1OffsetCar(
                    _classBasedFrequencyOffsetDto.Car.Values.Select(x => (uint)(x)))
                .SetRawCbfsCr1OffsetMusic(
                    _classBasedFrequencyOffsetDto.Music.Values.Select(x => (uint)(x)))
                .SetRawCbfsCr1OffsetChallenging(
                    _classBasedFrequencyOffsetDto.Challenging.Values.Select(x => (uint)(x)))
                .SerializeFapiCommunicationRequest();
        }
    }
}
