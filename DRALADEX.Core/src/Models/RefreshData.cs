/*
 * Holds a refresh token; the parameterless constructor does nothing.
 */
namespace DRALADEX.Core.Models
{   
    public class RefreshData
    {
        public string RefreshToken { get; set; }
        public RefreshData()
        {
        }
    }
}
