/*
 * Reads one parameter's values and error codes out of a FapiRequest whose Data maps each
 * ProgramSlot to a FapiDataSet. Each public getter takes a nullable program. A value selects that
 * slot and throws InvalidOperationException if the slot is absent, while null selects
 * ProgramIndependent and falls back to the first data set. The set is then searched with Single
 * for the one FapiRequestData that matches the stored service, parameter id and parameter type, as
 * a scalar, one vector element or a whole vector. Numbers pass through the NumberParameter unless
 * it is null or raw values are asked for, and the step getters map them through Steps.
 */
namespace FapiAccessLayer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FapiAccessLayer.Request;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    public sealed class FapiRequestParameterAccessor : IParameterAccessor
    {
        /// <summary>
        /// Set only by the Steps constructor, and the step getters call into it, so an instance
        /// built another way must not use them.
        /// </summary>
        public Steps Steps { get; }

        private readonly NumericFapiParameterID _parameterId;
        /// <summary>
        /// Null unless the NumberParameter constructor was used; while it is null, every converted
        /// getter returns the raw value widened to double.
        /// </summary>
        private readonly NumberParameter _numberParameter;
        private readonly FapiRequest _fapiRequest;

        public FapiRequestParameterAccessor(FapiRequest fapiRequest, NumericFapiParameterID id, NumberParameter parameter)
            : this(fapiRequest, id)
        {
            _numberParameter = parameter;
        }

        /// <summary>
        /// Leaves the converter null, so the scalar read behind each step lookup is the raw value.
        /// </summary>
        public FapiRequestParameterAccessor(FapiRequest fapiRequest, NumericFapiParameterID id, Steps steps)
            : this(fapiRequest, id)
        {
            Steps = steps;
        }

        public FapiRequestParameterAccessor(FapiRequest fapiRequest, NumericFapiParameterID id)
        {
            _fapiRequest = fapiRequest ?? throw new ArgumentNullException(nameof(fapiRequest));
            _parameterId = id;
        }

        /// <summary>
        /// Reads the scalar, truncates it to int and looks it up by ID; e.g. a raw 1 gives the step
        /// with ID 1, while an ID with no step, such as 9 in a two-step table, gives UnknownStep.
        /// </summary>
        public Step GetStep(int? program)
        {
            Step stepValue = Steps.GetUntypedStepByID((int)GetScalar(program));
            int actual = stepValue.ID;

            return stepValue;
        }

        public double GetScalar(int? program)
        {
            // A non-null program is cast directly to ProgramSlot, and a slot the request does not
            // hold makes the lookup throw.
            if (program != null)
            {
                return ProgramDependentScalar((ProgramSlot)program);
            }
            return GetProgramIndependentScalar();
        }

        /// <summary>
        /// Reads the unconverted value and truncates the double to uint.
        /// </summary>
        public uint GetRawScalar(int? program)
        {
            if (program != null)
            {
                return (uint) ProgramDependentScalar((ProgramSlot) program, rawValue: true);
            }
            return (uint) GetProgramIndependentScalar(rawValue: true);
        }

        private double GetProgramIndependentScalar(bool rawValue = false)
        {
            // Falls back to whichever data set Data enumerates first when there is no
            // ProgramIndependent entry; an empty Data makes First throw InvalidOperationException.
            if (!_fapiRequest.Data.TryGetValue(ProgramSlot.ProgramIndependent, out var dataSet))
            {
                dataSet = _fapiRequest.Data.First().Value;
            }
            return ExtractScalarValueFromFapiDataSet(dataSet, rawValue);
        }

        /// <summary>
        /// Unlike the program-independent path, a missing slot has no fallback and throws.
        /// </summary>
        private double ProgramDependentScalar(ProgramSlot program, bool rawValue = false)
        {
            if (_fapiRequest.Data.TryGetValue(program, out var dataSet))
            {
                return ExtractScalarValueFromFapiDataSet(dataSet, rawValue);
            }
            throw new InvalidOperationException($"Request does not contain data for ProgramSlot {program}");
        }

        private double ExtractScalarValueFromFapiDataSet(FapiDataSet fapiDataSet, bool useRawValue)
        {
            // OfType skips entries of other kinds and the parameter type is checked through the
            // identity's Mode. Single throws InvalidOperationException when no entry matches or
            // when more than one does.
            var data = fapiDataSet
                .Data.OfType<FapiRequestData>()
                .Single(x => x.Identity.Service == _parameterId.ServiceId
                             && x.Identity.Identifier == _parameterId.ParameterId
                             && x.Identity.Mode.IsParameterType(_parameterId.ParameterType)
                        );

            // The raw value is used when no converter was given or raw is requested. The value is
            // cast to FapiScalarValue, so a matching entry that holds another value kind throws
            // InvalidCastException.
            var convertedValue = (_numberParameter == null || useRawValue)
                ? ((FapiScalarValue)data.Value).Value
                : _numberParameter.ConvertRawValueToDouble(((FapiScalarValue)data.Value).Value);

            return convertedValue;
        }

        /// <summary>
        /// Maps one vector element to a step the same way GetStep maps a scalar.
        /// </summary>
        public Step GetStepVectorElement(int? program, int itemIndex)
        {
            return Steps.GetUntypedStepByID((int)GetScalarVectorElement(program, itemIndex));
        }

        public double GetScalarVectorElement(int? program, int itemIndex)
        {
            if (program != null)
            {
                return ProgramDependentScalarVectorElement((ProgramSlot) program, itemIndex);
            }
            return GetProgramIndependentScalarVectorElement(itemIndex);
        }

        /// <summary>
        /// Chooses the slot as GetScalarVectorElement does, with the unconverted value truncated to
        /// uint.
        /// </summary>
        public uint GetRawScalarVectorElement(int? program, int itemIndex)
        {
            if (program != null)
            {
                return (uint) ProgramDependentScalarVectorElement((ProgramSlot) program, itemIndex, true);
            }
            return (uint) GetProgramIndependentScalarVectorElement(itemIndex, true);
        }

        /// <summary>
        /// vectorId is the element index matched against VectorElementFapiId.Index, not a parameter
        /// id.
        /// </summary>
        private double ProgramDependentScalarVectorElement(ProgramSlot program, int vectorId, bool useRawValue=false)
        {
            if (_fapiRequest.Data.TryGetValue(program, out var dataSet))
            {
                return ExtractScalarVectorElementValueFromFapiDataSet(dataSet, vectorId, useRawValue);
            }
            throw new InvalidOperationException($"Request does not contain data for ProgramSlot {program}");
        }

        private double GetProgramIndependentScalarVectorElement(int vectorId, bool useRawValue = false)
        {
            if (!_fapiRequest.Data.TryGetValue(ProgramSlot.ProgramIndependent, out var dataSet))
            {
                dataSet = _fapiRequest.Data.First().Value;
            }
            return ExtractScalarVectorElementValueFromFapiDataSet(dataSet, vectorId, useRawValue);
        }

        private double ExtractScalarVectorElementValueFromFapiDataSet(FapiDataSet fapiDataSet, int vectorId, bool useRawValue)
        {
            var data = fapiDataSet
                .Data.OfType<FapiRequestData>()
                .Single(x =>
                {
                    // Entries whose identity is not a VectorElementFapiId fail the as-cast and are
                    // excluded, so plain scalar or whole-vector entries never match here; e.g.
                    // itemIndex 2 selects only the element entry with Index 2.
                    var vectorIdentity = x.Identity as VectorElementFapiId;
                    return (vectorIdentity != null)
                           && vectorIdentity.Service == _parameterId.ServiceId
                           && vectorIdentity.Identifier == _parameterId.ParameterId
                           && vectorIdentity.Index == vectorId
                           && vectorIdentity.Mode.IsParameterType(_parameterId.ParameterType);
                });
            double converted = (_numberParameter == null || useRawValue)
                ? ((FapiScalarValue)data.Value).Value
                : _numberParameter.ConvertRawValueToDouble(((FapiScalarValue)data.Value).Value);
            return converted;
        }

        public IReadOnlyList<Step> GetStepVector(int? program)
        {
            // Each element of the vector becomes a step on its own, and values without a matching
            // ID turn into UnknownStep, so the result always has the vector's length.
            return GetScalarVector(program).Select(element => Steps.GetUntypedStepByID((int)element)).ToArray();
        }

        public IReadOnlyList<double> GetScalarVector(int? program)
        {
            if (program != null)
            {
                return ProgramDependentScalarVector((ProgramSlot) program);
            }
            return GetProgramIndependentScalarVector();
        }

        /// <summary>
        /// Raw values are read as doubles and truncated back to uint element by element.
        /// </summary>
        public IReadOnlyList<uint> GetRawScalarVector(int? program)
        {
            if (program != null)
            {
                return ProgramDependentScalarVector((ProgramSlot) program, true).Select(x => (uint) x).ToArray();
            }
            return GetProgramIndependentScalarVector(true).Select(x => (uint) x).ToArray();
        }

        private IReadOnlyList<double> ProgramDependentScalarVector(ProgramSlot program, bool useRawValue=false)
        {
            if (_fapiRequest.Data.TryGetValue(program, out var dataSet))
            {
                return ExtractScalarVectorValuesFromFapiDataSet(dataSet, useRawValue);
            }
            throw new InvalidOperationException($"Request does not contain data for ProgramSlot {program}");
        }

        private IReadOnlyList<double> GetProgramIndependentScalarVector(bool useRawValue = false)
        {
            if (!_fapiRequest.Data.TryGetValue(ProgramSlot.ProgramIndependent, out var dataSet))
            {
                dataSet = _fapiRequest.Data.First().Value;
            }
            return ExtractScalarVectorValuesFromFapiDataSet(dataSet, useRawValue);
        }

        /// <summary>
        /// Requiring a FapiVectorValue keeps entries that share the service, id and type but hold a
        /// scalar value out of the whole-vector lookup.
        /// </summary>
        private bool IsMatchingVectorIdentity(FapiRequestData x)
        {
            return x.Value is FapiVectorValue &&
                   x.Identity.Service == _parameterId.ServiceId &&
                   x.Identity.Identifier == _parameterId.ParameterId &&
                   x.Identity.Mode.IsParameterType(_parameterId.ParameterType);
        }

        private IReadOnlyList<double> ExtractScalarVectorValuesFromFapiDataSet(FapiDataSet fapiDataSet, bool useRawValue)
        {
            var data = fapiDataSet
                .Data.OfType<FapiRequestData>()
                .Single(x => IsMatchingVectorIdentity(x));

            // Without a converter, or when raw is requested, the uint elements are only widened to
            // double, so raw 3 and 4 give 3.0 and 4.0; otherwise each element passes through the
            // converter separately.
            double[] convertedValues = (_numberParameter == null || useRawValue)
                ? ((FapiVectorValue)data.Value).Values.Select(x => (double)x).ToArray()
                : ((FapiVectorValue)data.Value).Values.Select(x => ConvertVectorElementRawValueToDouble(x)).ToArray();

            return convertedValues;
        }

        private double ConvertVectorElementRawValueToDouble(uint x)
        {
            return _numberParameter.ConvertRawValueToDouble(x);
        }

        /// <summary>
        /// Returns the ErrorCode of the matching entry, which may itself be null; the slot is
        /// chosen by the same rules as for the scalar getters.
        /// </summary>
        public int? GetErrorCode(int? program)
        {
            if (program != null)
            {
                return ProgramDependentErrorCode((ProgramSlot) program);
            }
            return GetProgramIndependentErrorCode();
        }

        private int? ProgramDependentErrorCode(ProgramSlot program)
        {
            if (_fapiRequest.Data.TryGetValue(program, out var dataSet))
            {
                return ExtractErrorCodeValuesFromFapiDataSet(dataSet);
            }
            throw new InvalidOperationException($"Request does not contain data for ProgramSlot {program}");
        }

        private int? GetProgramIndependentErrorCode()
        {
            if (!_fapiRequest.Data.TryGetValue(ProgramSlot.ProgramIndependent, out var dataSet))
            {
                dataSet = _fapiRequest.Data.First().Value;
            }
            return ExtractErrorCodeValuesFromFapiDataSet(dataSet);
        }

        private int? ExtractErrorCodeValuesFromFapiDataSet(FapiDataSet fapiDataSet)
        {
            // Matches on service, id and type without checking the identity or value kind, so the
            // set must hold exactly one entry for the parameter. If element entries of the same
            // parameter are present too, Single throws.
            var data = fapiDataSet
                .Data.OfType<FapiRequestData>()
                .Single(x => x.Identity.Service == _parameterId.ServiceId
                             && x.Identity.Identifier == _parameterId.ParameterId
                             && x.Identity.Mode.IsParameterType(_parameterId.ParameterType));
            return data.ErrorCode;
        }


        /// <summary>
        /// The lookup matches by service, id, type and element index, so only the vector-element
        /// entry whose Index equals vectorId is taken.
        /// </summary>
        public int? GetErrorCodeForVectorElement(int? program, int vectorId)
        {
            if (program == null)
            {
                return GetProgramIndependentErrorCodeForVectorElement(vectorId);
            }
            return ProgramDependentErrorCodeForVectorElement((ProgramSlot)program, vectorId);
        }

        private int? ProgramDependentErrorCodeForVectorElement(ProgramSlot program, int vectorId)
        {
            if (_fapiRequest.Data.TryGetValue(program, out var dataSet))
            {
                return ExtractErrorCodeValuesForVectorElementFromFapiDataSet(dataSet, vectorId);
            }
            throw new InvalidOperationException($"Request does not contain data for ProgramSlot {program}");
        }

        private int? GetProgramIndependentErrorCodeForVectorElement(int vectorId)
        {
            if (!_fapiRequest.Data.TryGetValue(ProgramSlot.ProgramIndependent, out var dataSet))
            {
                dataSet = _fapiRequest.Data.First().Value;
            }
            return ExtractErrorCodeValuesForVectorElementFromFapiDataSet(dataSet, vectorId);
        }

        private int? ExtractErrorCodeValuesForVectorElementFromFapiDataSet(FapiDataSet fapiDataSet, int vectorId)
        {
            var data = fapiDataSet
                .Data.OfType<FapiRequestData>()
                .Single(x => x.Identity is VectorElementFapiId vectorIdentity
                             && vectorIdentity.Index == vectorId
                             && x.Identity.Service == _parameterId.ServiceId
                             && x.Identity.Identifier == _parameterId.ParameterId
                             && x.Identity.Mode.IsParameterType(_parameterId.ParameterType));
            return data.ErrorCode;
        }
    }
}
