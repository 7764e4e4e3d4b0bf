using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Synchronous per-side identity data taken from discovery. IsAddressValid should be checked
    /// before GetAddress is used. Monaural and binaural are separate queries; this contract does
    /// not promise that they are opposites.
    /// </summary>
    public interface IBleDiscoveryInformationManager
    {
        /// <summary>
        /// Returns the name of the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Returns a <see cref="string"/>.</returns>
        public string GetName(Side side);

        /// <summary>
        /// Returns the address of the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Returns a <see cref="string"/>.</returns>
        public string GetAddress(Side side);

        /// <summary>
        /// Determines if the address of the <see cref="Side"/> is valid.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>True if it's valid else false.</returns>
        public bool IsAddressValid(Side side);

        /// <summary>
        /// Returns the serial number of the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Returns a <see cref="string"/>.</returns>
        public string GetSerialNumber(Side side);

        /// <summary>
        /// Returns the <see cref="Brand"/> of the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Returns a <see cref="Brand"/>.</returns>
        public Brand GetBrand(Side side);

        /// <summary>
        /// Returns the serial number of the fitter of the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Returns a <see cref="string"/>.</returns>
        public string GetPartnerId(Side side);

        /// <summary>
        /// Returns the <see cref="Guid"/> of the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Returns a <see cref="Guid"/>.</returns>
        public Guid GetGuid(Side side);

        /// <summary>
        /// Determines if the provided <see cref="Side"/> is configured monaural.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns><see langword="true"/> if monaural, <see langword="false"/> otherwise.</returns>
        public bool IsConfiguredMonaural(Side side);

        /// <summary>
        /// Determines if the provided <see cref="Side"/> is configured binaural.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns><see langword="true"/> if binaural, <see langword="false"/> otherwise.</returns>
        public bool IsConfiguredBinaural(Side side);
    }
}
