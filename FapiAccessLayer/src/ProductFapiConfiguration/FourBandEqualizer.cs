/*
 * Declares an empty class in this namespace, with no step types or members.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public class FourBandEqualizer
    {
    }
}
