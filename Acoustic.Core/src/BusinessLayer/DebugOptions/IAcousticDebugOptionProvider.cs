/*
 * Lets a module add its own debug items to the shared acoustic debug item service.
 */
namespace Acoustic.Core.BusinessLayer.DebugOptions
{
    public interface IAcousticDebugOptionProvider
    {
        void RegisterDebugOptions(IAcousticDebugItemService itemService);
    }
}
