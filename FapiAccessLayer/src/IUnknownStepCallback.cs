/*
 * Callback that receives a parameter's name when its step value is unknown.
 */
namespace FapiAccessLayer
{
    public interface IUnknownStepCallback
    {
        void OnUnknownStepValueDetected(string parameterName);
    }
}
