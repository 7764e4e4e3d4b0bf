/*
 * Collects read, write and command operations for one or more program slots and turns them into a
 * single serialized request. Each public overload picks a program slot (slot 15 when none is
 * given), converts Step or double values to raw uint values, and forwards to a private worker. The
 * worker creates the slot's FapiSlotBuilder in _usedProgramSlots on first use and adds a get, set
 * or command entry for a service to it. Serialize then puts slot 15 first, adds a lock to the
 * first data set and an unlock to the last, and closes every slot with the work mode taken from
 * the persistence scope. It then hands the built exchange to the serializer.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

#endregion

namespace FapiAccessLayer
{
    public class FapiRequestBuilder : IFapiRequestBuilder
    {
        /// <summary>
        /// Built once in the constructor from a FapiProtocolFunctionFactory and used only by
        /// Serialize to turn the finished exchange into a FapiRequest.
        /// </summary>
        private readonly IFapiSerializer _fapiSerializer;
        /// <summary>
        /// Holds one slot builder per program slot. Every read, write or command for the same slot
        /// adds to the same builder, so entries pile up across calls until Serialize runs.
        /// </summary>
        private readonly IDictionary<ProgramSlot, FapiSlotBuilder> _usedProgramSlots;
        /// <summary>
        /// Not applied when it is set; the WorkMode property reads it while Serialize closes each
        /// slot.
        /// </summary>
        private ParameterPersistency _persistenceScope;
        

        /// <summary>
        /// Each builder owns its own serializer and starts with no slots, so an unused builder
        /// serializes an exchange that has no data sets.
        /// </summary>
        public FapiRequestBuilder()
        {
            var functionFactory = new FapiProtocolFunctionFactory();
            _fapiSerializer = new FapiSerializer(functionFactory);

            _usedProgramSlots = new Dictionary<ProgramSlot, FapiSlotBuilder>();
        }

        #region Properties
        #endregion
        #region IFapiRequestBuilder implementation
        
        /// <summary>
        /// Only the value stored when Serialize runs matters, so this may be called before or after
        /// the reads and writes, as long as it comes before Serialize.
        /// </summary>
        public void SetPersistenceScope( ParameterPersistency parameterPersistence )
        {
            _persistenceScope = parameterPersistence;
        }


        /// <summary>
        /// Overloads without a slot argument target program slot 15. SendCommand uses the same
        /// slot, and Serialize places it first.
        /// </summary>
        public void ReadScalar(uint serviceID, uint index, uint offset,
            FapiParameterType type)
        {
            ReadScalar(serviceID, index, offset, type, (ProgramSlot)15);
        }

        /// <summary>
        /// The int is cast to ProgramSlot without a range check, so any int becomes its own
        /// dictionary key.
        /// </summary>
        public void ReadScalar(uint serviceID, uint index, uint offset,
            FapiParameterType type, int programSlot)
        {
            ReadScalar(serviceID, index, offset, type, (ProgramSlot)programSlot);
        }
        
        /// <summary>
        /// The public overloads pass their index and offset arguments in as parameterId and
        /// bitSize. For example, ReadScalar(3, 7, 16, ClientInput) with no slot creates or reuses
        /// the slot 15 builder and adds a 16-bit scalar get of client input 7 under service 3.
        /// </summary>
        private void ReadScalar( uint serviceId, uint parameterId, uint bitSize,
        FapiParameterType parameterType, ProgramSlot programSlot)
        {
            FapiSlotBuilder fapiSlotBilder;
            // Creates the slot builder on first use and stores it, so later calls for the same
            // slot add to the same builder instead of replacing it.
            if (!_usedProgramSlots.TryGetValue(programSlot, out fapiSlotBilder))
            {
                fapiSlotBilder = new FapiSlotBuilder();
                _usedProgramSlots.Add(programSlot, fapiSlotBilder);
            }

            var serviceBuilder = fapiSlotBilder.WithService(serviceId);
            // Client and product inputs are read as inputs, client outputs and their status as
            // outputs.
            switch (parameterType)
            {
                case FapiParameterType.ClientInput:
                case FapiParameterType.ProductInput:
                    serviceBuilder.WithGetClientInput(parameterId).WithScalar(bitSize).Done();
                    break;
                case FapiParameterType.ClientOutput:
                case FapiParameterType.ClientOutputStatus:
                    serviceBuilder.WithGetOutput(parameterId).WithScalar(bitSize).Done();
                    break;
                default:
                    // By this point the slot builder has already been created and registered, so a
                    // rejected type can still leave a new slot in _usedProgramSlots.
                    throw new ArgumentOutOfRangeException("parameterType", parameterType, null);
            }
        }


        /// <summary>
        /// The uint element count is cast to int. Under the default unchecked context, a count
        /// above int.MaxValue wraps to a negative value.
        /// </summary>
        public void ReadVector(uint serviceId, uint parameterId, uint bitSize, uint numberOfVectorElements,
            FapiParameterType parameterType)
        {
            ReadVector(serviceId, parameterId, bitSize, (int)numberOfVectorElements, parameterType, (ProgramSlot)15);
        }

        public void ReadVector(uint serviceId, uint parameterId, uint bitSize, uint numberOfVectorElements,
            FapiParameterType parameterType, int programSlot)
        {
            ReadVector(serviceId, parameterId, bitSize, (int)numberOfVectorElements, parameterType, (ProgramSlot)programSlot);
        }

        /// <summary>
        /// Requests the whole vector as numberOfVectorElements elements of bitSize bits each,
        /// through the same input/output split that scalar reads use.
        /// </summary>
        private void ReadVector(uint serviceId, uint parameterId, uint bitSize, int numberOfVectorElements,
            FapiParameterType parameterType, ProgramSlot programSlot)
        {
            FapiSlotBuilder fapiSlotBilder;
            // Same lazy per-slot creation as ReadScalar, so scalar and vector reads for one slot
            // share a builder.
            if (!_usedProgramSlots.TryGetValue(programSlot, out fapiSlotBilder))
            {
                fapiSlotBilder = new FapiSlotBuilder();
                _usedProgramSlots.Add(programSlot, fapiSlotBilder);
            }

            var serviceBuilder = fapiSlotBilder.WithService(serviceId);
            switch (parameterType)
            {
                case FapiParameterType.ClientInput:
                case FapiParameterType.ProductInput:
                    serviceBuilder.WithGetClientInput(parameterId).WithVector(numberOfVectorElements, bitSize).Done();
                    break;
                case FapiParameterType.ClientOutput:
                case FapiParameterType.ClientOutputStatus:
                    serviceBuilder.WithGetOutput(parameterId).WithVector(numberOfVectorElements, bitSize).Done();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("parameterType", parameterType, null);
            }
        }


        public void ReadVectorElement(uint serviceId, uint parameterId, uint bitSize, uint vectorId,
            uint numberOfVectorElements, FapiParameterType parameterType)
        {
            ReadVectorElement(serviceId, parameterId, bitSize, vectorId, numberOfVectorElements, parameterType, (ProgramSlot)15);
        }

        public void ReadVectorElement(uint serviceId, uint parameterId, uint bitSize, uint vectorId,
            uint numberOfVectorElements, FapiParameterType parameterType, int programSlot)
        {
            ReadVectorElement(serviceId, parameterId, bitSize, vectorId, numberOfVectorElements, parameterType, (ProgramSlot)programSlot);
        }

        /// <summary>
        /// Reads one element as a scalar, addressed by parameterId together with vectorId.
        /// </summary>
        private void ReadVectorElement(uint serviceId, uint parameterId, uint bitSize, uint vectorId,
        uint numberOfVectorElements, FapiParameterType parameterType, ProgramSlot programSlot)
        {
            // Only an index greater than the count is rejected. With 4 elements, a vectorId of 4
            // passes and 5 throws. This check runs before any slot is registered.
            if (vectorId > numberOfVectorElements)
                throw new ArgumentOutOfRangeException(string.Format(
                    "Parsed vectorID {0} is higher than the maximum number of VectorElements {1}",
                    vectorId, numberOfVectorElements));

            FapiSlotBuilder fapiSlotBilder;

            
            if (!_usedProgramSlots.TryGetValue(programSlot, out fapiSlotBilder))
            {
                fapiSlotBilder = new FapiSlotBuilder();
                _usedProgramSlots.Add(programSlot, fapiSlotBilder);
            }

            var serviceBuilder = fapiSlotBilder.WithService(serviceId);
            switch (parameterType)
            {
                case FapiParameterType.ClientInput:
                case FapiParameterType.ProductInput:
                    // The element index goes in as the second argument of WithGetClientInput, and
                    // the element's width comes from bitSize through WithScalar.
                    serviceBuilder.WithGetClientInput(parameterId, vectorId).WithScalar(bitSize).Done();
                    break;
                case FapiParameterType.ClientOutput:
                case FapiParameterType.ClientOutputStatus:
                    serviceBuilder.WithGetOutput(parameterId, vectorId).WithScalar(bitSize).Done();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("parameterType", parameterType, null);
            }
        }
        
        
        /// <summary>
        /// A Step is written as its ID cast to uint. No other field of the Step is sent.
        /// </summary>
        public void WriteScalar(uint serviceID, uint index, uint offset, FapiParameterType type, Step value)
        {
            WriteScalar(serviceID, index, offset, type, (ProgramSlot)15, (uint)value.ID);
        }

        public void WriteScalar(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, int program, Step step)
        {
            WriteScalar(serviceId, parameterId, bitSize, parameterType, (ProgramSlot)program, (uint)step.ID);
        }
        
        public void WriteScalar(uint serviceID, uint index, uint offset, FapiParameterType type, NumberParameter value, double rawValue)
        {
            // The double is turned into a raw value by the number format before it is stored. Any
            // rounding or limits are set by NumberParameter.
            WriteScalar(serviceID, index, offset, type, (ProgramSlot)15, value.ConvertDoubleToRawValue(rawValue));
        }

        /// <summary>
        /// Same double-to-raw conversion as the overload above, but with a caller-chosen slot
        /// instead of slot 15.
        /// </summary>
        public void WriteScalar(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, NumberParameter numberFormat, int program, double value)
        {
            WriteScalar(serviceId, parameterId, bitSize, parameterType, (ProgramSlot)program, numberFormat.ConvertDoubleToRawValue(value));
        }
        
        /// <summary>
        /// Raw writes skip any conversion: rawValue reaches WithValue unchanged, together with
        /// bitSize.
        /// </summary>
        public void WriteRawScalar(uint serviceID, uint index, uint offset, FapiParameterType type, uint rawValue)
        {
            WriteScalar(serviceID, index, offset, type, (ProgramSlot)15, rawValue);
        }

        public void WriteRawScalar(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, int program, uint value)
        {
            WriteScalar(serviceId, parameterId, bitSize, parameterType, (ProgramSlot)program, value);
        }


        /// <summary>
        /// Every scalar write overload ends here with an already converted uint value, so this is
        /// the only place that decides which parameter types may be set.
        /// </summary>
        private void WriteScalar(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, ProgramSlot programSlot, uint value)
        {
            FapiSlotBuilder fapiSlotBilder;
            if (!_usedProgramSlots.TryGetValue(programSlot, out fapiSlotBilder))
            {
                fapiSlotBilder = new FapiSlotBuilder();
                _usedProgramSlots.Add(programSlot, fapiSlotBilder);
            }
            var serviceBuilder = fapiSlotBilder.WithService(serviceId);

            // Only inputs can be written. Outputs throw here, after the slot has already been
            // registered.
            switch (parameterType)
            {
                case FapiParameterType.ClientInput:
                case FapiParameterType.ProductInput:
                    serviceBuilder.WithSetClientInput(parameterId).WithValue(value, bitSize).Done();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("parameterType", parameterType, null);
            }
        }


        /// <summary>
        /// The Steps are turned into a list of IDs here, so a lazy sequence is enumerated once
        /// during this call. A null sequence throws from Select before any slot is touched.
        /// </summary>
        public void WriteVector(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, IEnumerable<Step> steps)
        {
            WriteVector(serviceId, parameterId, bitSize, parameterType, (ProgramSlot)15, steps.Select(step => (uint)step.ID).ToList());
        }

        public void WriteVector(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, int program, IEnumerable<Step> steps)
        {
            WriteVector(serviceId, parameterId, bitSize, parameterType, (ProgramSlot)program, steps.Select(step => (uint)step.ID).ToList());
        }

        /// <summary>
        /// The method group converts each double in order, so element i of the list is the raw
        /// value of values[i].
        /// </summary>
        public void WriteVector(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, NumberParameter numberFormat, IEnumerable<double> values)
        {
            WriteVector(serviceId, parameterId, bitSize, parameterType, (ProgramSlot)15, values.Select(numberFormat.ConvertDoubleToRawValue).ToList());
        }

        public void WriteVector(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, NumberParameter numberFormat, int program, IEnumerable<double> values)
        {
            WriteVector(serviceId, parameterId, bitSize, parameterType, (ProgramSlot)program, values.Select(numberFormat.ConvertDoubleToRawValue).ToList());
        }

        /// <summary>
        /// Raw values are copied into a list without conversion.
        /// </summary>
        public void WriteRawVector(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, IEnumerable<uint> values)
        {
            WriteVector(serviceId, parameterId, bitSize, parameterType, (ProgramSlot)15, values.ToList());
        }

        public void WriteRawVector(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, int program, IEnumerable<uint> values)
        {
            WriteVector(serviceId, parameterId, bitSize, parameterType, (ProgramSlot)program, values.ToList());
        }


        /// <summary>
        /// The list is handed to WithValues as a whole. An empty list is passed on without any
        /// check here.
        /// </summary>
        private void WriteVector(uint serviceId, uint parameterId, uint bitSize, FapiParameterType parameterType, ProgramSlot programSlot, List<uint> values)
        {
            FapiSlotBuilder fapiSlotBilder;
            if (!_usedProgramSlots.TryGetValue(programSlot, out fapiSlotBilder))
            {
                fapiSlotBilder = new FapiSlotBuilder();
                _usedProgramSlots.Add(programSlot, fapiSlotBilder);
            }
            // Like scalar writes, the slot is registered before the type check, so an output type
            // throws after the slot exists.
            var serviceBuilder = fapiSlotBilder.WithService(serviceId);

            switch (parameterType)
            {
                case FapiParameterType.ClientInput:
                case FapiParameterType.ProductInput:
                    serviceBuilder.WithSetClientInput(parameterId).WithValues(values, bitSize).Done();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("parameterType", parameterType, null);
            }
            
        }


        /// <summary>
        /// Steps are written as their ID cast to uint, the same as in WriteScalar.
        /// </summary>
        public void WriteVectorElement(uint serviceId, uint parameterId, uint bitSize, uint vectorId, uint numberOfVectorElements, FapiParameterType parameterType, Step step)
        {
            WriteVectorElement(serviceId, parameterId, bitSize, vectorId, numberOfVectorElements, parameterType, (ProgramSlot)15, (uint)step.ID);
        }

        public void WriteVectorElement(uint serviceId, uint parameterId, uint bitSize, uint vectorId, uint numberOfVectorElements, FapiParameterType parameterType, int program, Step step)
        {
            WriteVectorElement(serviceId, parameterId, bitSize, vectorId, numberOfVectorElements, parameterType, (ProgramSlot)program, (uint)step.ID);
        }
        
        /// <summary>
        /// The double is converted with the given number format before the range check runs in the
        /// private worker.
        /// </summary>
        public void WriteVectorElement(uint serviceId, uint parameterId, uint bitSize, uint vectorId, uint numberOfVectorElements, FapiParameterType parameterType, NumberParameter numberFormat, double value)
        {
            WriteVectorElement(serviceId, parameterId, bitSize, vectorId, numberOfVectorElements, parameterType, (ProgramSlot)15, numberFormat.ConvertDoubleToRawValue(value));
        }

        public void WriteVectorElement(uint serviceId, uint parameterId, uint bitSize, uint vectorId, uint numberOfVectorElements, FapiParameterType parameterType, NumberParameter numberFormat, int program, double value)
        {
            WriteVectorElement(serviceId, parameterId, bitSize, vectorId, numberOfVectorElements, parameterType, (ProgramSlot)program, numberFormat.ConvertDoubleToRawValue(value));
        }

        public void WriteRawVectorElement(uint serviceId, uint parameterId, uint bitSize, uint vectorId, uint numberOfVectorElements, FapiParameterType parameterType, uint value)
        {
            WriteVectorElement(serviceId, parameterId, bitSize, vectorId, numberOfVectorElements, parameterType, (ProgramSlot)15, value);
        }

        public void WriteRawVectorElement(uint serviceId, uint parameterId, uint bitSize, uint vectorId, uint numberOfVectorElements, FapiParameterType parameterType, int program, uint value)
        {
            WriteVectorElement(serviceId, parameterId, bitSize, vectorId, numberOfVectorElements, parameterType, (ProgramSlot)program, value);
        }


        /// <summary>
        /// Applies the same bound as ReadVectorElement, so vectorId may equal
        /// numberOfVectorElements but may not exceed it.
        /// </summary>
        private void WriteVectorElement(uint serviceId, uint parameterId, uint bitSize, uint vectorId, uint numberOfVectorElements, FapiParameterType parameterType, ProgramSlot programSlot, uint value)
        {
            if (vectorId > numberOfVectorElements)
                throw new ArgumentOutOfRangeException(string.Format(
                    "Parsed vectorID {0} is higher than the maximum number of VectorElements {1}",
                    vectorId, numberOfVectorElements));

            FapiSlotBuilder fapiSlotBilder;
            
            if (!_usedProgramSlots.TryGetValue(programSlot, out fapiSlotBilder))
            {
                fapiSlotBilder = new FapiSlotBuilder();
                _usedProgramSlots.Add(programSlot, fapiSlotBilder);
            }

            var serviceBuilder = fapiSlotBilder.WithService(serviceId);
            switch (parameterType)
            {
                case FapiParameterType.ClientInput:
                case FapiParameterType.ProductInput:
                    // The element is set as one value of bitSize bits at position vectorId within
                    // parameterId.
                    serviceBuilder.WithSetClientInput(parameterId, vectorId).WithValue(value, bitSize).Done();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("parameterType", parameterType, null);
            }
        }


        /// <summary>
        /// Commands have no slot overload and always go to slot 15. Each argument becomes one
        /// FapiCommandDataDescription made from its binary value and bit count, in the order
        /// Arguments yields them.
        /// </summary>
        public void SendCommand(uint serviceID, uint index, FapiCommandParameters parameters)
        {
            var programSlot = ProgramSlot.Slot15;
            FapiSlotBuilder fapiSlotBilder;
            if (!_usedProgramSlots.TryGetValue(programSlot, out fapiSlotBilder))
            {
                fapiSlotBilder = new FapiSlotBuilder();
                _usedProgramSlots.Add(programSlot, fapiSlotBilder);
            }
            var serviceBuilder = fapiSlotBilder.WithService(serviceID).WithCommand(index);
            (parameters.Arguments.Any()
                ? serviceBuilder.WithParameters(parameters.Arguments
                    .Select(x => new FapiCommandDataDescription(x.BinaryValue, x.NumberOfBits)).ToArray())
                : serviceBuilder.WithoutParameters()).Done();
            }


        /// <summary>
        /// Builds one data set per used slot, each with its own slot builder and closing work mode,
        /// and serializes them together.
        /// </summary>
        public FapiRequest Serialize()
        {
            var exchangebuilder = new FapiExchangeBuilder();


            // The count is taken before slot 15 is removed from _usedProgramSlots, so it equals
            // the number of entries orderedProgramSlots will hold.
            var dataSetCount = _usedProgramSlots.Count;

            Dictionary<ProgramSlot, FapiSlotBuilder> orderedProgramSlots = new Dictionary<ProgramSlot, FapiSlotBuilder> ();
            // Slot 15 is inserted into the new dictionary before any other slot so that it gets
            // index 0. It is also removed from _usedProgramSlots, so that map no longer holds it
            // after Serialize.
            if (_usedProgramSlots.ContainsKey(ProgramSlot.Slot15))
            {
                orderedProgramSlots.Add(ProgramSlot.Slot15, _usedProgramSlots[ProgramSlot.Slot15]);
                _usedProgramSlots.Remove(ProgramSlot.Slot15);
            }

            foreach (var kvp in _usedProgramSlots)
            {
                orderedProgramSlots.Add(kvp.Key, kvp.Value);            
            }
            
            // For example, with slots 15, 2 and 5 in use: i = 0 is slot 15 with the lock, i = 1 is
            // slot 2, and i = 2 is slot 5 with the unlock. With one slot, that data set gets both
            // the lock and the unlock. With none, the loop is skipped.
            for (var i = 0; i < dataSetCount; i++)
            {
                var fapiSlot = orderedProgramSlots.ElementAt(i);

                var fapiDataSetBuilder = exchangebuilder.WithSlot(fapiSlot.Key);

                if (i == 0)
                    fapiDataSetBuilder = fapiDataSetBuilder.WithLock();

                if(i == (dataSetCount-1))
                    fapiDataSetBuilder.WithUnlock();

                // WorkMode is read for every slot, so all slots are closed with the mode derived
                // from the scope current at this call.
                fapiDataSetBuilder.WithSlotBuilder(fapiSlot.Value).WithClosing(WorkMode);
            }

            // The exchange is built only once all data sets have been added, and the serializer
            // produces the returned request.
            return _fapiSerializer.Serialize(exchangebuilder.Build());
        }
        #endregion
        #region implementation
        /// <summary>
        /// Reads the scope again on every access. A scope value outside the four mapped cases makes
        /// ToWorkMode throw during Serialize.
        /// </summary>
        private Workmode WorkMode { get { return _persistenceScope.ToWorkMode(); } }
        #endregion
    }

    /// <summary>
    /// Maps each of the four handled persistence values to one Workmode: ReadOnly to ReadOnly, and
    /// the store-only, activate-only and combined values each to their own distinct write mode.
    /// </summary>
    internal static class ParameterPersistencyConverter
    {
        /// <summary>
        /// Written as an extension method so that WorkMode can call it directly on
        /// _persistenceScope. Unhandled values throw ArgumentOutOfRangeException instead of falling
        /// back to a default mode.
        /// </summary>
        internal static Workmode ToWorkMode(this ParameterPersistency parameterPersistency)
        {
            switch (parameterPersistency)
            {
                case ParameterPersistency.ReadOnly:
                    return Workmode.ReadOnly;
                case ParameterPersistency.StoreOnly:
                    return Workmode.AneEepromEveWr;
                case ParameterPersistency.ActivateOnly:
                    return Workmode.AneCodeEveWr;
                case ParameterPersistency.StoreAndActivate:
                    return Workmode.AneCodeAneEepromEveWr;
                default:
                    throw new ArgumentOutOfRangeException("parameterPersistency", parameterPersistency, null);
            }
        }
    }
}
