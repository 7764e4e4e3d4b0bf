/*
 * Seven shell types, numbered from nonITE as 0 through IIC as 6.
 */
namespace FapiAccessLayer.Enums
{
    public enum IteShellType_3_1
    {
        nonITE,
        ITE,
        HS,
        ITC,
        MC,
        CIC,
        IIC
    }
}
