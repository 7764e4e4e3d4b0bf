/*
 * Builds a request that turns remote-mic audio streaming on or off, and reads back the value the
 * device reports. The constructor turns the bool into 1 or 0 and stores it in _remoteMicValue.
 * InitFapiRequest resolves the AuxModeService command AudioStreamingRemoteMicEnable and its
 * AsRmicOffOn input, and sends that value as the command's only parameter. Deserialize parses a
 * response through the base helpers and returns the first parameter as an int, or -1 when none
 * came back.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using HiService = Fapi.Core.HiCommands.ParStoreData.AuxModeService;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    ///     Fapi command to set audio streaming remote mic state
    /// </summary>
    public class SetAudioStreamingRemoteMicStateFapiCommand : FapiHiCommandBase
    {
        #region Data Members

        /// <summary>
        /// Value sent on the wire for the requested state: 1 for on, 0 for off. It is set only in
        /// the constructor, so a different state needs a new command instance.
        /// </summary>
        private uint _remoteMicValue;

        #endregion

        //######################################################################
        //## Constructors
        //######################################################################

        #region Constructors and Destructors

        public SetAudioStreamingRemoteMicStateFapiCommand(IParStoreAccess parStoreAccess, bool remoteMicState)
            : base(parStoreAccess)
        {
            ResolveRemoteMicState(remoteMicState);
        }

        #endregion

        //######################################################################
        //## Private Methods and Functions
        //######################################################################

        #region Private Methods and Functions

        private void ResolveRemoteMicState(bool remoteMicEnabledState)
        {
            // true becomes 1 and false becomes 0; no other values are possible.
            if (remoteMicEnabledState)
            {
                _remoteMicValue = 1;
            }
            else
            {
                _remoteMicValue = 0;
            }
        }

        #endregion

        #region Protected Methods and Functions

        protected override FapiRequest InitFapiRequest()
        {
            // The lookups must run in this order, because the command lookup takes the resolved
            // service and the input lookup takes both the service and the command.
            FapiService = ResolveFapiService(HiService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService,
                HiService.Version_3_0.Commands.AudioStreamingRemoteMicEnable.Name);
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand,
                HiService.Version_3_0.Commands.AudioStreamingRemoteMicEnable.CommandInputs.AsRmicOffOn);
            // Active program and engineering-test workmode are set on the base before
            // InitFapiExchange is called.
            FapiProgramSlot = ProgramSlot.ActiveProgram;
            FapiWorkmode = Workmode.EngineeringTest;

            // The single parameter pairs the stored value with the input's NumberOfBits as its
            // width. For example, on it is 1 with whatever width the input reports.
            var fapiCommandDataDescription = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_remoteMicValue, (uint)FapiEntity.NumberOfBits)
            };

            FapiSlotBuilder slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithParameters(fapiCommandDataDescription)
                .Done();
            FapiExchange exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        #endregion

        #region Public Methods and Functions

        /// <see cref="FapiHiCommandBase.Deserialize" />
        public override object Deserialize()
        {
            // -1 is returned when the response has no parameters, and cannot be mistaken for the 0
            // or 1 of a real state.
            int result = -1;

            FapiRequest request = DeserializeBase();
            FapiData filteredFapiData = FilterFapiData(request);
            IReadOnlyCollection<FapiCommandDataDescription> fapiCommandParameterValue =
                GetFapiCommandParameterValue(filteredFapiData);
            if (fapiCommandParameterValue.Any())
            {
                // Only the first parameter is read. Its value is cast to int, so an on state comes
                // back as 1.
                result = (int)fapiCommandParameterValue.ElementAt(0).Value;
            }

            return result;
        }

        #endregion
    }
}
