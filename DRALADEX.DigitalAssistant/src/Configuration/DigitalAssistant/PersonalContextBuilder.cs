/*
 * Builds a PersonalContext from three context DTOs. The experience level comes from the primary
 * instrument, and the hearing loss data comes separately from the right and left instruments. A
 * null primary DTO yields an empty context. Either side DTO may be null, which gives a default
 * audiogram and a false availability flag for that side. The enum mapper lives in a static field
 * that is set only when the primary DTO is present, and the audiogram conversion reads it later.
 */
using Component.DigitalAssistant.Configuration.Therapy;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.Model;
using DRALADEX.DigitalAssistant.Configuration.DigitalAssistant;
using System.Collections.Generic;
using System.Linq;
using WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    public class PersonalContextBuilder
    {
        /// <summary>
        /// Shared by every build and reassigned on each non-null build, so concurrent builds may
        /// use whichever mapper was assigned last.
        /// </summary>
        private static DigitalAssistantEnumTypeMapper _enumTypeMapper;

        public static PersonalContext BuildPersonalContext(DigitalAssistantContextInformationDto primaryHi, DigitalAssistantContextInformationDto rightHi, DigitalAssistantContextInformationDto leftHi, DigitalAssistantEnumTypeMapper enumTypeMapper = default)
        {
            // The mapper is not assigned on this path, and none of the code that reads it runs
            // here.
            if (primaryHi == null)
            {
                return new PersonalContext();
            }
            else
            {
                _enumTypeMapper = enumTypeMapper ?? new DigitalAssistantEnumTypeMapper();
                return new PersonalContext
                {
                    HearingLoss = BuildHearingLoss(rightHi, leftHi),
                    ExperienceLevel = _enumTypeMapper.ConvertToString(primaryHi.ExperienceLevel),
                };
            }
        }

        private static HearingLoss BuildHearingLoss(DigitalAssistantContextInformationDto rightHi, DigitalAssistantContextInformationDto leftHi)
        {
            // A null side yields default, which is null for the dictionary. Otherwise each
            // air-conduction frequency point is re-keyed through the mapper with its value kept.
            // ToDictionary throws if two points map to the same key.
            var audiogramAc = BuildHearingSystemValue<IDictionary<AirConditionFrequencyPoints, int>>(rightHi, leftHi, hi =>
            {
                if (hi == null)
                {
                    return default;
                }
                else
                {
                    return hi.AudiogramAc.AirConditioningValues.ToDictionary(
                        pair => _enumTypeMapper.ConvertToEnum<AirConditionFrequencyPoints>(pair.Key),
                        pair => pair.Value);
                }
            });

            // A missing side reports false, so an absent instrument reads the same as one without
            // audiogram data.
            var audiogramDataAvailable = BuildHearingSystemValue(rightHi, leftHi, hi => hi?.AudiogramDataAvailable ?? false);

            return new HearingLoss
            {
                AudiogramAc = audiogramAc,
                AudiogramDataAvailable = audiogramDataAvailable
            };
        }

        /// <summary>
        /// Calls getResult once per side, left first and then right, and stores the two results in
        /// the matching properties.
        /// </summary>
        private static HearingSystemValue<T> BuildHearingSystemValue<T>(DigitalAssistantContextInformationDto right, DigitalAssistantContextInformationDto left, System.Func<DigitalAssistantContextInformationDto, T> getResult)
        {
            return new HearingSystemValue<T>
            {
                LeftHearingSystemValue = getResult(left),
                RightHearingSystemValue = getResult(right)
            };
        }
    }
}
