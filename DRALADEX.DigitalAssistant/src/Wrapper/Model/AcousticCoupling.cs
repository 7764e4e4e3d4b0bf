// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    /// <summary>
    /// Text descriptions of the ear hook, ear mold and vent of the acoustic coupling.
    /// </summary>
    public class AcousticCoupling
    {
        public string EarHook { get; set; }

        public string EarMold { get; set; }

        public string Vent { get; set; }
    }
}
