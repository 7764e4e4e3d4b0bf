/*
 * Builds one permanent-setting request that writes the gain offsets of the car, music, relax and
 * challenging classes through the 5.1 communication service. Unlike the CR1 and CR2 commands,
 * which pass raw uint values, it converts each value to the step type of its own class before
 * handing it to the typed setter. The constructor only keeps the offset object, all reading
 * happens in InitFapiRequest, and the inherited Deserialize returns 0.
 */
using System.Linq;
using static FapiAccessLayer.ProductFapiConfiguration.ClassBasedFrequencyShaping;
using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using Fapi.Core.Contracts;

namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Sends the gain offsets for all four classes in one permanent request, with each value cast
    /// directly to the step type of its class.
    /// </summary>
    internal class SetCbfsGainOffsetFapiCommand : SetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// Stored as given without checks, so a null object or a null class surfaces only when
        /// InitFapiRequest reads it.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public SetCbfsGainOffsetFapiCommand(ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto,
            IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            _classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Each class uses its own step type, for example Car values become
            // CbfsGainOffsetCarStep_5_1, so a value from one class cannot be passed to another
            // class's setter without a compile error, and each sequence keeps the element order of
            // its class.
            return CreateFapiCommunication()
                .AsPermanentSetting()
                .SelectService<Communication_5_1>()
                .SetCbfsGainOffsetCar(_classBasedFrequencyOffsetDto.Car.Values.Select(
                                          x =>
                                          (CbfsGainOffsetCarStep_5_1)(x)))
                .SetCbfsGainOffsetMusic(
                    _classBasedFrequencyOffsetDto.Music.Values.Select(
                                                     x =>
                                                     (CbfsGainOffsetMusicStep_5_1)(x)))
                .SetCbfsGainOffsetRelax(
                    _classBasedFrequencyOffsetDto.Relax.Values.Select(
                                                     x =>
                                                     (CbfsGainOffsetRelaxStep_5_1)(x)))
                .SetCbfsGainOffsetChallenging(
                    _classBasedFrequencyOffsetDto.Challenging.Values.Select(
                                                     x =>
                                                     (CbfsGainOffsetChallengingStep_5_1)(x)))
                .SerializeFapiCommunicationRequest();
        }
    }
}
