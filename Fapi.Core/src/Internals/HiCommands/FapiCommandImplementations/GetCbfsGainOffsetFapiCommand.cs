/*
 * Reads the gain offsets for the Car, Challenging, Music and Relax categories in one 5.1 request
 * and writes them into the caller's ClassBasedFrequencyOffsetDto as band-keyed dictionaries. It
 * follows the same pattern as the Cr1 and Cr2 offset commands. The difference is that each element
 * here is a step whose ID is used as the offset, not the element itself.
 */
namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    using System.Linq;

    using FapiAccessLayer;
    using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;

    using global::Fapi.Core.Contracts;

    using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    internal class GetCbfsGainOffsetFapiCommand : GetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// The caller's DTO is filled and returned as the same instance, with its four category
        /// properties replaced.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public GetCbfsGainOffsetFapiCommand(
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto,
            IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            this._classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_5_1>().GetCbfsGainOffsetCar().GetCbfsGainOffsetChallenging().GetCbfsGainOffsetMusic().GetCbfsGainOffsetRelax().SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var setting = this.GetFapiSettingsViewer().SelectService<SettingViewer_5_1>();

            // The element's ID is taken as the number and cast to uint, so the dictionary holds
            // step IDs rather than converted gain values.
            this._classBasedFrequencyOffsetDto.Car = this.CreateDictionary(setting.CbfsGainOffsetCar.GetElements().Select(x => (uint)x.ID));
            this._classBasedFrequencyOffsetDto.Challenging = this.CreateDictionary(setting.CbfsGainOffsetChallenging.GetElements().Select(x => (uint)x.ID));
            this._classBasedFrequencyOffsetDto.Music = this.CreateDictionary(setting.CbfsGainOffsetMusic.GetElements().Select(x => (uint)x.ID));
            this._classBasedFrequencyOffsetDto.Relax = this.CreateDictionary(setting.CbfsGainOffsetRelax.GetElements().Select(x => (uint)x.ID));

            return this._classBasedFrequencyOffsetDto;
        }
    }
}
