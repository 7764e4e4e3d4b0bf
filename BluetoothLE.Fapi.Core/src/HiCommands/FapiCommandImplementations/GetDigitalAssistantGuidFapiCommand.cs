#region

using System;
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

#endregion

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// FAPI command for requesting the digital assistant GUID.
    /// </summary>
    public class GetDigitalAssistantGuidFapiCommand : FapiHiCommandBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDigitalAssistantGuidFapiCommand"/> class. 
        /// </summary>
        /// <param name="parStoreAccess">The Part Store Access.</param>
        public GetDigitalAssistantGuidFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Initializes the Fapi request.
        /// </summary>
        /// <returns>The Fapi request.</returns>
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DigitalAssistantService.ServiceId);
            // The identifier is a client input and not an output, so it is read with
            // WithGetClientInput.
            FapiEntity = ResolveFapiClientInput(FapiService, DigitalAssistantService.Version_1_0.ClientInputs.DigitalAssistantGuid);
            FapiProgramSlot = ProgramSlot.HiProgram;
            FapiWorkmode = Workmode.Adaptation;
            var fapiSlot = new FapiSlotBuilder()
                        .WithService(FapiService.ServiceId)
                        .WithGetClientInput(FapiEntity.Id)
                        .WithVector(FapiEntity.NumberOfVectorElements, (uint)FapiEntity.NumberOfBits)
                        .Done();
            FapiExchange fapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// Deserializes the Fapi request.
        /// </summary>
        /// <returns>The fapi answer.</returns>
        public override object Deserialize()
        {
            FapiRequest request = DeserializeBase();
            FapiData fapiData = FilterFapiData(request);

            // Element order is kept, so byte i of the Guid is vector element i.
            IReadOnlyCollection<uint> answerValues = GetFapiVectorValue(fapiData);
            byte[] guidArray = ConvertToByteArray(answerValues);
            // new Guid(byte[]) throws ArgumentException unless the array has exactly 16 bytes. It
            // reads the first three fields little-endian.
            return new Guid(guidArray);
        }

        /// <summary>
        /// Converts fapi answer values to a byte array guid.
        /// </summary>
        /// <param name="answerValues">The fapi answer values.</param>
        /// <returns>The byte array guid.</returns>
        private byte[] ConvertToByteArray(IReadOnlyCollection<uint> answerValues)
        {
            List<byte> guidBytes = new List<byte>();
            foreach (uint value in answerValues)
            {
                // Only the low 8 bits of each element are kept. For example, 0x1A5 becomes 0xA5.
                guidBytes.Add((byte)value);
            }

            return guidBytes.ToArray();
        }

        #endregion
    }
}
