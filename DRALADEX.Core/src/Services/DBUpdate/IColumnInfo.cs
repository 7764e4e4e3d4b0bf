namespace DRALADEX.Core.Services.DBUpdate
{
    /// <summary>
    /// Provide Database column information
    /// </summary>
    public interface IColumnInfo
    {
        /// <summary>
        /// Gets or sets the name of database column
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// Gets or sets the integer value indicating whether the column would allow null or not.
        /// </summary>
        int NotNull { get; set; }
    }
}
