namespace Foundation.Core.Models
{
    /// <summary>
    /// Operating time counter of a hearing aid (24 bits from the active program information).
    /// </summary>
    public class OperationTimer
    {
        public OperationTimer(int timer)
        {
            Timer = timer;
        }

        public int Timer { get; }
    }
}
