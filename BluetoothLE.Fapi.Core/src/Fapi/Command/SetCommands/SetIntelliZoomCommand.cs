/*
 * Sets an IntelliZoom step by translating the enum into a code from 0 to 10, sent as the single
 * parameter of a user interface command. It then reads the first reply parameter back. The
 * constructor validates and maps the enum, so an unknown value fails before any request exists.
 * InitFapiRequest resolves the command and input entity for the parameter's bit width and
 * serializes the exchange. Deserialize returns -1 for a reply without parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Core;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataInterfaces;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetIntelliZoomCommand : FapiBleCommandBase<int>
    {
        #region Private Member

        /// <summary>
        /// Wire code from 0 to 10, written only by ResolveIntelliZoomEnum.
        /// </summary>
        private uint _valueToBeSet;

        #endregion

        #region Constructor

        public SetIntelliZoomCommand(IntelliZoom iZoom)
        {
            ResolveIntelliZoomEnum(iZoom);
        }

        #endregion

        /// <summary>
        /// The codes are assigned explicitly per case, not taken from the enum's underlying values.
        /// Min34 is 0 and each following case adds one, so Min04 is 5, Plus02 is 6 and Plus28 is
        /// 10. Changing a number here changes what is sent for that setting.
        /// </summary>
        private void ResolveIntelliZoomEnum(IntelliZoom iZoom)
        {
            switch (iZoom)
            {
                case IntelliZoom.Min34:
                    _valueToBeSet = 0;
                    break;
                case IntelliZoom.Min28:
                    _valueToBeSet = 1;
                    break;
                case IntelliZoom.Min22:
                    _valueToBeSet = 2;
                    break;
                case IntelliZoom.Min16:
                    _valueToBeSet = 3;
                    break;
                case IntelliZoom.Min10:
                    _valueToBeSet = 4;
                    break;
                case IntelliZoom.Min04:
                    _valueToBeSet = 5;
                    break;
                case IntelliZoom.Plus02:
                    _valueToBeSet = 6;
                    break;
                case IntelliZoom.Plus08:
                    _valueToBeSet = 7;
                    break;
                case IntelliZoom.Plus14:
                    _valueToBeSet = 8;
                    break;
                case IntelliZoom.Plus20:
                    _valueToBeSet = 9;
                    break;
                case IntelliZoom.Plus28:
                    _valueToBeSet = 10;
                    break;
                // A value outside the eleven cases, such as (IntelliZoom)99, throws
                // ArgumentOutOfRangeException naming iZoom and carrying the bad value.
                default:
                    throw new ArgumentOutOfRangeException("iZoom", iZoom, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ServiceId.UserInterface);
            FapiCommand = ResolveFapiCommand(FapiService, "SetIntelliZoom1D");
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "IntelliZoomValue");
            FapiProgramSlot = ProgramSlot.ToolsAndTest;
            FapiWorkmode = Workmode.ReadAndWrite;

            // The code is encoded at the entity's NumberOfBits. The largest code, 10, needs at
            // least 4 bits.
            var commandParameters = new List<FapiCommandDataDescription>
                                        {
                                            new FapiCommandDataDescription(_valueToBeSet, (uint)FapiEntity.NumberOfBits)
                                        };
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithParameters(commandParameters)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override int Deserialize()
        {
            var retVal = -1;

            var base64String = DeserializeBase();

            var requestedFapiData = FilterFapiData(base64String);

            var commandParameters = GetFapiCommandParameterValue(requestedFapiData);

            // Uses the same -1 fallback as the other parameter-based commands when the reply has
            // no parameters.
            if (commandParameters.Any())
            {
                retVal = (int)commandParameters.ElementAt(0).Value;
            }
            return retVal;
        }
    }
}
