// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    /// <summary>
    /// Groups the actor settings, digital assistant status and fitting context; the caching adapter
    /// updates ActorSettings in place.
    /// </summary>
    public class HiSettingsContext
    {
        public ActorSettings ActorSettings { get; set; }

        public DigitalAssistantStatus DigitalAssistantStatus { get; set; }

        public FittingContext FittingContext { get; set; }
    }
}
