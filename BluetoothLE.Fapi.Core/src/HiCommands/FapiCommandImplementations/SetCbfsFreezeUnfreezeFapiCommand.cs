/*
 * Sends the CbfsClassFreezeUnfreeze command of ClassBasedFrequencyShapingService for one chosen
 * CBFS class, and reads back the class value the device reports. The constructor maps the
 * CbfsClass enum to a numeric selection through ResolveCbfsClass, and throws for values outside
 * the five known classes. InitFapiRequest resolves the service, then the command, then its
 * CbfsClassSelection input, and sends the mapped number as the command's only parameter at that
 * input's bit width. Deserialize returns the first response parameter as an int, or -1 when the
 * response carries none.
 */
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using System;
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using HiService = BluetoothLE.Fapi.Core.HiCommands.ParStoreData.ClassBasedFrequencyShapingService;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    ///     Fapi command to freeze/unfreeze a specified CBFS Class
    /// </summary>
    public class SetCbfsFreezeUnfreezeFapiCommand : FapiHiCommandBase
    {
        #region Data Members

        /// <summary>
        /// Numeric class selection sent to the device. It is computed once in the constructor and
        /// never changed afterwards.
        /// </summary>
        private uint _class;

        #endregion

        //######################################################################
        //## Constructors
        //######################################################################

        #region Constructors and Destructors

        public SetCbfsFreezeUnfreezeFapiCommand(IParStoreAccess parStoreAccess, CbfsClass cbfsClass)
            : base(parStoreAccess)
        {
            // Mapping in the constructor means an invalid class fails at construction, before any
            // request is built.
            _class = ResolveCbfsClass(cbfsClass);
        }


        #endregion

        //######################################################################
        //## Private Methods and Functions
        //######################################################################

        #region Private Methods and Functions

        private uint ResolveCbfsClass(CbfsClass cbfsClass)
        {
            // This start value is replaced in every case that does not throw, so it never reaches
            // the caller on its own.
            var result = (uint) 0;

            // Class1, Class2 and Class3 map to 0, 1 and 2, while Class4 and Class5 map to 4 and 5,
            // so the value 3 is never produced. For example, Class4 is sent as 4, not 3.
            switch (cbfsClass)
            {
                case CbfsClass.Class1:
                    result = 0;
                    break;
                case CbfsClass.Class2:
                    result = 1;
                    break;
                case CbfsClass.Class3:
                    result = 2;
                    break;
                case CbfsClass.Class4:
                    result = 4;
                    break;
                case CbfsClass.Class5:
                    result = 5;
                    break;
                default:
                    // Any enum value outside Class1 to Class5 throws, naming the parameter and the
                    // rejected value.
                    throw new ArgumentOutOfRangeException("cbfsClass", cbfsClass, null);
            }

            return result;
        }

        #endregion

        //######################################################################
        //## Protected Methods and Functions
        //######################################################################

        #region Protected Methods and Functions

        protected override FapiRequest InitFapiRequest()
        {
            // The order matters: the command lookup needs the resolved service, and the input
            // lookup needs both the service and the command.
            FapiService = ResolveFapiService(HiService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService,
                HiService.Version_5_1.Commands.CbfsClassFreezeUnfreeze.Name);
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand,
                HiService.Version_5_1.Commands.CbfsClassFreezeUnfreeze.CommandInputs.CbfsClassSelection);
            // Active program and engineering-test workmode are set before the exchange is created.
            FapiProgramSlot = ProgramSlot.ActiveProgram;
            FapiWorkmode = Workmode.EngineeringTest;

            // The mapped class is the command's only parameter, with the selection input's
            // NumberOfBits as its width.
            var fapiCommandDataDescription = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_class, (uint) FapiEntity.NumberOfBits)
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

        //######################################################################
        //## Public Methods and Functions
        //######################################################################

        #region Public Methods and Functions

        /// <see cref="FapiHiCommandBase.Deserialize" />
        public override object Deserialize()
        {
            // -1 marks a response without parameters and cannot collide with any mapped class,
            // which is always between 0 and 5.
            int result = -1;

            FapiRequest request = DeserializeBase();
            FapiData filteredFapiData = FilterFapiData(request);
            IReadOnlyCollection<FapiCommandDataDescription> fapiCommandParameterValue =
                GetFapiCommandParameterValue(filteredFapiData);
            if (fapiCommandParameterValue.Any())
            {
                // Only the first parameter is used. It is cast to int, so a reply for Class5 comes
                // back as 5.
                result = (int) fapiCommandParameterValue.ElementAt(0).Value;
            }

            return result;
        }

        #endregion
    }
}
