/*
 * Builds a request that turns TV-box audio streaming on or off, and reads back the value the
 * device reports. The constructor reduces the bool to 1 or 0 in _tvStreamValue. InitFapiRequest
 * resolves the AuxModeService command AudioStreamingTvBoxEnable and its AsTvBoxOffOn input, wraps
 * the value as the command's one parameter at that input's bit width, and serializes the exchange.
 * Deserialize returns the first parameter of a parsed response as an int, or -1 if there is none.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using HiService = Fapi.Core.HiCommands.ParStoreData.AuxModeService;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    ///     Fapi command to set audio streaming TV box state
    /// </summary>
    public class SetAudioStreamingTvBoxStateFapiCommand : FapiHiCommandBase
    {
        #region Data Members

        /// <summary>
        /// Wire value for the TV-box stream: 1 when enabled, 0 when disabled. Only
        /// ResolveTvStreamState writes it, and only from the constructor.
        /// </summary>
        private uint _tvStreamValue;

        #endregion

        //######################################################################
        //## Constructors
        //######################################################################

        #region Constructors and Destructors

        public SetAudioStreamingTvBoxStateFapiCommand(IParStoreAccess parStoreAccess, bool tvStreamState)
            : base(parStoreAccess)
        {
            ResolveTvStreamState(tvStreamState);
        }

        #endregion

        //######################################################################
        //## Private Methods and Functions
        //######################################################################

        #region Private Methods and Functions

        private void ResolveTvStreamState(bool tvStreamEnabledState)
        {
            // The bool maps directly: true gives 1 and false gives 0.
            if (tvStreamEnabledState)
            {
                _tvStreamValue = 1;
            }
            else
            {
                _tvStreamValue = 0;
            }
        }

        #endregion

        #region Protected Methods and Functions

        protected override FapiRequest InitFapiRequest()
        {
            // The service is resolved first, because both the command lookup and the input lookup
            // take it, and the input lookup also needs the command.
            FapiService = ResolveFapiService(HiService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService,
                HiService.Version_3_0.Commands.AudioStreamingTvBoxEnable.Name);
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand,
                HiService.Version_3_0.Commands.AudioStreamingTvBoxEnable.CommandInputs.AsTvBoxOffOn);
            // Program slot and workmode are assigned before InitFapiExchange is called on the
            // slot.
            FapiProgramSlot = ProgramSlot.ActiveProgram;
            FapiWorkmode = Workmode.EngineeringTest;

            // One parameter only: the stored value, with the resolved input's NumberOfBits as its
            // width.
            var fapiCommandDataDescription = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_tvStreamValue, (uint) FapiEntity.NumberOfBits)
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
            // -1 stands for "no parameter in the response", which is distinct from the 0 or 1 a
            // real reply carries.
            int result = -1;

            FapiRequest request = DeserializeBase();
            FapiData filteredFapiData = FilterFapiData(request);
            IReadOnlyCollection<FapiCommandDataDescription> fapiCommandParameterValue =
                GetFapiCommandParameterValue(filteredFapiData);
            if (fapiCommandParameterValue.Any())
            {
                // Takes just the first returned parameter and casts its value to int. For example,
                // a disabled stream yields 0.
                result = (int)fapiCommandParameterValue.ElementAt(0).Value;
            }

            return result;
        }

        #endregion
    }
}
