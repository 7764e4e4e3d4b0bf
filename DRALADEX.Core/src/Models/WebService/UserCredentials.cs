// @formatter:off


namespace DRALADEX.Core.Models.WebService;

using SQLite;

/// <summary>
/// SQLite row pairing a username and password, with an auto-increment id assigned on insert.
/// </summary>
public class UserCredentials
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public string UserName { get; set; }

    public string Password { get; set; }
}
