/*
 * Declares an empty class with a do-nothing constructor and no state.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class SoundLearning
    {
        public SoundLearning()
        {

        }
    }
}
