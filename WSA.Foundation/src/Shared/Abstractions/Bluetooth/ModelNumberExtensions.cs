/*
 * Gives a hearing system's model-number feature, the one its GetExtension returns for
 * IModelNumberExtension.
 */
namespace WSA.Foundation.Shared.Abstractions.Bluetooth
{
    public static class ModelNumberExtensions
    {
        public static IModelNumberExtension ModelNumber(this IHearingSystemBase hearingSystem) => hearingSystem.GetExtension<IModelNumberExtension>();
    }
}
