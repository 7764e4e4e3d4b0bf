/*
 * Streaming state of one side; CurrentSource is what the simulated assistant reports as streamed.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using SQLite;

namespace Component.HearingAidSimulation.Persistency.Entities;

[Table("Streaming")]
public class StreamingEntity : HearingAidEntity
{
    public int NumberOfTvBoxes { get; set; }

    public bool PhoneClipAvailable { get; set; }

    public StreamingSource CurrentSource { get; set; }
}
