namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// A hearing system found by the <see cref="IDiscovery"/>; it fills in while the hearing aids of both
    /// sides are found.
    /// </summary>
    public interface IDiscoveryResult
    {
        int Id { get; }

        bool HasLeft { get; }

        bool HasRight { get; }

        /// <summary>
        /// True once every hearing aid of the system has been found.
        /// </summary>
        bool IsComplete { get; }

        bool IsEmpty { get; }

        string Name { get; }

        string ShortName { get; }

        IHearingSystem HearingSystem { get; }
    }
}
