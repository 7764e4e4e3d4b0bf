// Stand-in for MvvmCross' MvxIocOptions: the settings a container is made with (the callers use the defaults).
namespace MvvmCross.Platform.IoC
{
    public class MvxIocOptions
    {
    }
}
