namespace Component.HearingAidSimulation.Abstraction.Entities;

/// <summary>
/// Audio source a simulated hearing aid streams from.
/// </summary>
public enum StreamingSource
{
    None,
    TvBox,
    PhoneClip,
    AudioShoeboxPro
}
