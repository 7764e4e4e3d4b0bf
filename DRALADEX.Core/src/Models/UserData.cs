/*
 * Username and password pair, both null until set.
 */
namespace DRALADEX.Core.Models
{   
    public class UserData
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public UserData()
        {
        }
    }
}
