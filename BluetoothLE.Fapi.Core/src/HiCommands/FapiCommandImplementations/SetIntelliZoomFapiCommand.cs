/*
 * Converts an IntelliZoom choice into a wire value when the command is constructed, then builds a
 * request for the set-IntelliZoom-1D command of the user-configurable features service and reads a
 * return code from the reply. The constructor stores the value in _valueToBeSet, and
 * InitFapiRequest sends it as the command's only parameter. InitFapiRequest resolves the service,
 * then the command, then its input, so each lookup can use the one before it. Deserialize takes
 * the first parameter of the filtered reply as an int.
 */
using Foundation.Core.BusinessLayer;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Builds the command that sets the zoom level in the current hearing program.
    /// </summary>
    public class SetIntelliZoomFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Set only by ResolveIntelliZoomEnum during construction and read by InitFapiRequest; it
        /// always holds a value from 0 to 10.
        /// </summary>
        private uint _valueToBeSet;

        public SetIntelliZoomFapiCommand(IParStoreAccess parStoreAccess, IntelliZoom iZoom)
            : base(parStoreAccess)
        {
            // The value is resolved here, so it stays fixed for the life of the command and every
            // request built from it carries the same zoom level.
            ResolveIntelliZoomEnum(iZoom);
        }

        /// <summary>
        /// Maps each IntelliZoom member to its wire value, 0 for Off, then 1 to 10 in declaration
        /// order from Local148 to Local8s. The enum's own numeric values are not used.
        /// </summary>
        private void ResolveIntelliZoomEnum(IntelliZoom iZoom)
        {
            switch (iZoom)
            {
                case IntelliZoom.Off:
                    {
                        _valueToBeSet = 0;
                        break;
                    }
                case IntelliZoom.Local148:
                    {
                        _valueToBeSet = 1;
                        break;
                    }
                case IntelliZoom.Local158:
                    {
                        _valueToBeSet = 2;
                        break;
                    }
                case IntelliZoom.Local168:
                    {
                        _valueToBeSet = 3;
                        break;
                    }
                case IntelliZoom.Local178:
                    {
                        _valueToBeSet = 4;
                        break;
                    }
                case IntelliZoom.Local188:
                    {
                        _valueToBeSet = 5;
                        break;
                    }
                // For example, Local2s is the sixth member after Off, so it is sent as 6.
                case IntelliZoom.Local2s:
                    {
                        _valueToBeSet = 6;
                        break;
                    }
                case IntelliZoom.Local3s:
                    {
                        _valueToBeSet = 7;
                        break;
                    }
                case IntelliZoom.Local4s:
                    {
                        _valueToBeSet = 8;
                        break;
                    }
                case IntelliZoom.Local56s:
                    {
                        _valueToBeSet = 9;
                        break;
                    }
                case IntelliZoom.Local8s:
                    {
                        _valueToBeSet = 10;
                        break;
                    }
                // An undefined IntelliZoom value fails when the command is constructed, before any
                // request is built.
                default:
                    throw new ArgumentOutOfRangeException("iZoom", iZoom, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
            // The command is found by name inside the service resolved on the previous line, so
            // FapiService must be assigned first.
            FapiCommand = ResolveFapiCommand(FapiService,
                                            UserConfigurableFeaturesService.Version_2_5.Commands
                                                .SetIntelliZoom1D.Name);
            // Resolving the input needs both the service and the command, and its NumberOfBits
            // sets the width used below.
            FapiEntity = ResolveFapiCommandInput(FapiService,
                                            FapiCommand,
                                            UserConfigurableFeaturesService.Version_2_5
                                                .Commands.SetIntelliZoom1D.CommandInputs.IntelliZoomValue);

            // Like the four-band equalizer command, this targets the current hearing program in
            // parameter-setting mode rather than the active program slot.
            FapiProgramSlot = ProgramSlot.CurrentHearingProgram;
            FapiWorkmode = Workmode.ParameterSettingOperatingMode;

            // The single value is packed to the bit width the service reports for
            // IntelliZoomValue. Wire values above that width cannot be represented.
            var fapiCommandDataDescriptions = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_valueToBeSet, (uint)FapiEntity.NumberOfBits)
            };

            // The slot carries the service id, the command id and the one-entry parameter list, in
            // that order.
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithParameters(fapiCommandDataDescriptions)
                .Done();

            // The base class wraps the slot in an exchange using the program slot and workmode set
            // above, and the serialized exchange is the request returned.
            var fapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// Returns -1 when the response carries no parameters.
        /// </summary>
        public override object Deserialize()
        {
            int returnCode = -1;

            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);
            var fapiCommandParameters = GetFapiCommandParameterValue(fapiData);
            if (fapiCommandParameters.Any())
            {
                // Only the first parameter is read and cast to int, and any further parameters in
                // the reply are ignored.
                returnCode = (int)fapiCommandParameters.ElementAt(0).Value;
            }

            return returnCode;
        }
    }
}
