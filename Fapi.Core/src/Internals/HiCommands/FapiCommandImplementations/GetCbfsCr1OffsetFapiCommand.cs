/*
 * Reads four Cr1 offset lists, for the Car, Challenging, Music and Relax categories, in a single
 * 5.1 request. It writes them into a ClassBasedFrequencyOffsetDto supplied by the caller.
 * Deserialize casts each list's elements to uint and passes them to the base class's
 * CreateDictionary, which keys each entry by frequency band.
 */
namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    using System.Linq;

    using FapiAccessLayer;
    using static FapiAccessLayer.ProductFapiService.ClassBasedFrequencyShaping;

    using global::Fapi.Core.Contracts;

    using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    internal class GetCbfsCr1OffsetFapiCommand : GetCbfsOffsetBaseFapiCommand
    {
        /// <summary>
        /// Filled in place and returned as the same instance, so each Deserialize call replaces the
        /// four category dictionaries on the caller's object.
        /// </summary>
        private readonly ClassBasedFrequencyOffsetDto _classBasedFrequencyOffsetDto;

        public GetCbfsCr1OffsetFapiCommand(
            ClassBasedFrequencyOffsetDto classBasedFrequencyOffsetDto,
            IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
            this._classBasedFrequencyOffsetDto = classBasedFrequencyOffsetDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // All four reads are chained into one request, so a single reply carries every list
            // that Deserialize reads.
            return this.CreateFapiCommunication().AsReadOnlySetting().SelectService<Communication_5_1>().GetCbfsCr1OffsetCar().GetCbfsCr1OffsetChallenging().GetCbfsCr1OffsetMusic().GetCbfsCr1OffsetRelax().SerializeFapiCommunicationRequest();
        }

        public override object Deserialize()
        {
            var setting = this.GetFapiSettingsViewer().SelectService<SettingViewer_5_1>();
            
            // For a list of three elements [a, b, c], CreateDictionary gives band 1 to a, band 2
            // to b and band 3 to c.
            this._classBasedFrequencyOffsetDto.Car = this.CreateDictionary(setting.CbfsCr1OffsetCar.GetElements().Select(x => (uint)x));
            this._classBasedFrequencyOffsetDto.Challenging = this.CreateDictionary(setting.CbfsCr1OffsetChallenging.GetElements().Select(x => (uint)x));
            this._classBasedFrequencyOffsetDto.Music = this.CreateDictionary(setting.CbfsCr1OffsetMusic.GetElements().Select(x => (uint)x));
            this._classBasedFrequencyOffsetDto.Relax = this.CreateDictionary(setting.CbfsCr1OffsetRelax.GetElements().Select(x => (uint)x));

            return this._classBasedFrequencyOffsetDto;
        }
    }
}
