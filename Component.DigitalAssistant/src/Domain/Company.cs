namespace Component.Domain.Model
{
    /// <summary>
    /// The company whose app hosts the assistant; chat handlers set it, and the dialog nodes choose
    /// their ending and error look by it.
    /// </summary>
    public enum Company
    {
        None = 0,
        GN = 1,
        Dorvenia = 2,
        Elroto = 3
    }
}
