using DORVINIX.ZENLANIA.Fitting.Da.FapiSerializer;
using DORVINIX.ZENLANIA.Fitting.Da.FapiFramework;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// SoundLearning holds no state or members, so the constructor has nothing to initialise.
    /// </summary>
    public class SoundLearning
    {
        public SoundLearning()
        {

        }
    }
}
