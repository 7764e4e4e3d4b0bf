namespace DRALADEX.Core.Services.UserManager
{
    using System.Threading.Tasks;

    /// <summary>
    /// Tells whether the signed-in user has an account in the user directory.
    /// </summary>
    public interface IUserAuthService
    {
        Task<bool> IsUserExists();
    }
}
