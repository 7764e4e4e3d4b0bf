namespace DRALADEX.Core.Services.Telecare.Interfaces
{
    /// <summary>
    /// Interface for TokenInformationService
    /// </summary>
    public interface ITokenInformationService
    {
        /// <summary>
        /// Get the claimvalue in a given JWT.
        /// </summary>
        /// <param name="tokenString">A given JWT to validate.</param>
        /// <param name="claimName">claimName.</param>
        /// <param name="claimValue">claimValue.</param>
        /// <returns>True if JWT or claimName can not be read.</returns>
        public bool TryGetClaimedValue(string tokenString, string claimName, out string claimValue);
    }
}
