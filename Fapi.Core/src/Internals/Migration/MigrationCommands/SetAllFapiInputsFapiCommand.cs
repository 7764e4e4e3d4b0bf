/*
 * Builds one exchange that writes migration records back to the device, one data set per program
 * slot. After the response arrives, it only parses the response and returns the same records.
 * InitFapiRequest groups the records by slot with the independent slot first, takes the lock in
 * the first data set and releases it in the last. It adds a set-input request for every record,
 * grouped by service.
 */
using System.Collections.Generic;
using System.Linq;
using Fapi.Core.Contracts;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Logger;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;


namespace Fapi.Core.Internals.Migration.MigrationCommands
{
    internal class SetAllFapiInputsFapiCommand : FapiHiCommandBase
    {
        private readonly IEnumerable<FapiMigrationDto> _fapiMigrationDto;

        public SetAllFapiInputsFapiCommand(IEnumerable<FapiMigrationDto> fapiMigrationDto, IUnknownStepCallback unknownStepCallback) : base(unknownStepCallback)
        {
            _fapiMigrationDto = fapiMigrationDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            //We group the input values per program they need to be set to,
            //the independent program first.
            var programGroups = _fapiMigrationDto.GroupBy(x => x.Program)
                .OrderBy(x => x.Key != ProgramSlot.Independent)
                .ThenBy(x => x.Key).ToArray();

            //initialize every service and its dependencies for every program group 
            var fapiBuilder = new FapiExchangeBuilder();
            // Index of the last group; with a single group, index 0 both locks and unlocks.
            var programIndex = programGroups.Length - 1;
            // With no records there are no groups, and the exchange is built with no data sets.
            for (var index = 0; index < programGroups.Length; index++)
            {
                var programGroup = programGroups[index];
                var programSlot = programGroup.Key;
                var builder = fapiBuilder.WithSlot(programSlot);
                builder = builder.WithSlotToStore(programSlot);

                // Every data set executes and marks the fit data as valid and complete; only the
                // first also adds Write.
                var workmode = Workmode.Execute | Workmode.AutoFitDataValid | Workmode.Complete;
                if (index == 0)
                {
                    builder.WithLock();
                    workmode |= Workmode.Write;
                }

                if (index == programIndex)
                {
                    builder.WithUnlock();
                }

                var fapiSlotBuilder = new FapiSlotBuilder();
                // Records are grouped by the equality of their Service key, and each group becomes
                // one service block in the slot.
                var servicesGroups = programGroup.ToArray().GroupBy(x => x.Service);
                foreach (var groupedServiceDto in servicesGroups)
                {
                    var serviceBuilder = fapiSlotBuilder.WithService(groupedServiceDto.Key.ServiceId);
                    foreach (var completeServiceDto in groupedServiceDto)
                    {
                        var fapiEntityDto = completeServiceDto.Input;
                        var getElementBuilder = serviceBuilder.WithSetClientInput(fapiEntityDto.Id);
                        // A scalar writes only the first element of Value and throws if Value is
                        // empty; a vector writes all elements.
                        if (fapiEntityDto.IsScalar)
                        {
                            serviceBuilder = getElementBuilder.WithValue(completeServiceDto.Value[0],
                                (uint) fapiEntityDto.NumberOfBits);
                        }
                        else
                        {
                            serviceBuilder = getElementBuilder.WithValues(completeServiceDto.Value.ToList(),
                                (uint) fapiEntityDto.NumberOfBits);
                        }
                    }

                    fapiSlotBuilder = serviceBuilder.Done();
                }

                builder = builder.WithSlotBuilder(fapiSlotBuilder);
                fapiBuilder = builder.WithClosing(workmode);
            }

            var fapiRequest = fapiBuilder.Build();
            return FapiSerializer.Serialize(fapiRequest);
        }

        /// <summary>
        /// Deserializes the response into the request but reads nothing back from it, returning the
        /// records it was given.
        /// </summary>
        public override object Deserialize()
        {
            Log.Message("Start Deserializing");
            var fapiRequest = GetFapiRequest();
            FapiDeserializer.Deserialize(fapiRequest);
            Log.Message("Done Deserializing");

            return _fapiMigrationDto;
        }
    }
}
