namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Runs HiCommands one request after the other; results and issues come back through the
    /// callbacks of the <see cref="HiCommandArgs{T}"/>.
    /// </summary>
    public interface IHiCommandQueue
    {
        void EnqueueHiCommand(HiCommandArgs<object> hiCommandArgs);
    }
}
