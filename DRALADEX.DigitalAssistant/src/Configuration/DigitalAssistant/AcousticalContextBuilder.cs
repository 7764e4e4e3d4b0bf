/*
 * Copies the primary aid's snapshot values into an AcousticalContextCurrent. A null aid gives an
 * empty context rather than null.
 */
using System.Linq;
using Component.DigitalAssistant.Configuration.DigitalAssistant;
using Component.DigitalAssistant.Wrapper.Model;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;

namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    /// <summary>
    /// Builds the acoustic situation the primary aid last measured.
    /// </summary>
    public class AcousticalContextBuilder
    {
        public static AcousticalContextCurrent BuildAcousticalContext(DigitalAssistantContextInformationDto primaryHi, DigitalAssistantEnumTypeMapper enumTypeMapper = default)
        {
            if (primaryHi == null)
            {
                return new AcousticalContextCurrent();
            }

            // A caller may pass its own mapper. Otherwise a new one is made on each call.
            var mapper = enumTypeMapper ?? new DigitalAssistantEnumTypeMapper();
            // LevelMeter4Channel stays null when the aid has no four-band meter. Each band key is
            // mapped to a FourBandLevelMeter, and ToDictionary throws if two keys map to the same
            // band.
            return new AcousticalContextCurrent
            {
                MeanLevel = (int)primaryHi.SnapshotLevels,
                WindActivity = (int)primaryHi.SnapshotWindActivity,
                SignalToNoiseRatio = (int)primaryHi.SnapshotEstimatedSnr,
                LevelMeter4Channel = primaryHi.DigitalAssistantFourBandLevelMeter?.FourBandLevels.ToDictionary(
                    pair => mapper.ConvertToEnum<FourBandLevelMeter>(pair.Key),
                    pair => pair.Value)
            };
        }
    }
}
