/*
 * Reads the four Cr2 offset lists, for Car, Challenging, Music and Relax, in one 5.1 request and
 * stores each one as a band-keyed dictionary in a caller-supplied ClassBasedFrequencyOffsetDto.
 * Decoding uses the same SettingViewer_5_1 layout as the request, and it relies on
 * CreateDictionary in the base class to turn each list's positions into bands.
 */
namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    using System.Linq;

    using FapiAccessLayer;
    using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;

    using global::Fapi.Core.Contracts;

    using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    internal class GetCbfsCr2OffsetFapiCommand : GetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// The DTO is not copied. Deserialize overwrites its Car, Challenging, Music and Relax
        /// properties and returns the same object.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public GetCbfsCr2OffsetFapiCommand(
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto,
            IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            this._classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // Chaining the four reads keeps them in one request, so the viewer in Deserialize has
            // all four lists.
            return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_5_1>().GetCbfsCr2OffsetCar().GetCbfsCr2OffsetChallenging().GetCbfsCr2OffsetMusic().GetCbfsCr2OffsetRelax().SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var setting = this.GetFapiSettingsViewer().SelectService<SettingViewer_5_1>();

            // Each element is cast to uint before conversion. An empty list leaves that category
            // with an empty dictionary.
            this._classBasedFrequencyOffsetDto.Car = this.CreateDictionary(setting.CbfsCr2OffsetCar.GetElements().Select(x => (uint)x));
            this._classBasedFrequencyOffsetDto.Challenging = this.CreateDictionary(setting.CbfsCr2OffsetChallenging.GetElements().Select(x => (uint)x));
            this._classBasedFrequencyOffsetDto.Music = this.CreateDictionary(setting.CbfsCr2OffsetMusic.GetElements().Select(x => (uint)x));
            this._classBasedFrequencyOffsetDto.Relax = this.CreateDictionary(setting.CbfsCr2OffsetRelax.GetElements().Select(x => (uint)x));

            return this._classBasedFrequencyOffsetDto;
        }
    }
}
