/*
 * Known database versions, with implicit values 0 to 2 in declaration order.
 */
namespace DRALADEX.Core.Services.DBUpdate
{
    public enum DatabaseVersion
    {
        Db100,

        Db200,

        Db210,
    }
}
