/*
 * Kind of pairing in use; Other is zero, so the default value is Other.
 */
namespace VideoCall.Core.Models
{
    public enum PairingType
    {
        Other = 0,
        TelecareBle = 1
    }
}
