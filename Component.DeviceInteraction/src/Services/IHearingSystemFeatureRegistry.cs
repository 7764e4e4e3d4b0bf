using Component.DeviceInteraction.Models;

namespace Component.DeviceInteraction.Services
{
    /// <summary>
    /// <para>
    /// Defines the behaviour of the Hearing System Feature Registry. The registry controls
    /// all <see cref="BaseHearingSystemFeature"/>s in your application. The registration is
    /// done automatically on initialization of the registry.
    /// </para>
    /// The C# compiler does not allow us to use internal interface from Foundation in public interface declaration.
    /// We have to remove part of the interface in this interface which we don't want to allow to use for outside calls.
    /// </summary>
    internal interface IHearingSystemFeatureRegistry
    {
        /// <summary>
        /// Registers a specific hearing system feature with its name as identifier.
        /// </summary>
        /// <param name="feature">The feature to be registered.</param>
        /// <param name="name">The name to be used as identifier of the feature.</param>
        void Register(BaseHearingSystemFeature feature, string name);
    }
}
