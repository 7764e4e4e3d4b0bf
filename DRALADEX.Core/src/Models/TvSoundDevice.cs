/*
 * Wraps a TvStreamer as a model and uses its ToString text as Name.
 */
using WSA.Foundation.Bluetooth.Abstractions.Models;

namespace DRALADEX.Core.Models;

public class TvSoundDevice : BaseModel
{
    public TvSoundDevice(TvStreamer tvStreamer)
    {
        TvStreamer = tvStreamer;
    }

    public TvStreamer TvStreamer { get; }
    public string Name => TvStreamer.ToString();
}
