namespace Foundation.Core.BusinessLayer.Domain
{
    /// <summary>
    /// Standby state to write to a hearing aid: in standby, or awake.
    /// </summary>
    public class StandBy
    {
        public StandBy(bool isInStandby)
        {
            IsInStandby = isInStandby;
        }

        public bool IsInStandby { get; }
    }
}
