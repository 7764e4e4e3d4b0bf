// Stand-in for Plugin.BLE: the Plugin.BLE.Abstractions.Extensions namespace. Two files of the
// program import it but call none of its members, so it holds no member.
namespace Plugin.BLE.Abstractions.Extensions
{
    internal static class Extensions
    {
    }
}
