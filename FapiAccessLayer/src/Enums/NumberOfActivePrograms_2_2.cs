/*
 * Six choices, from One as 0 to Six as 5, each one below its count.
 */
namespace FapiAccessLayer.Enums
{
    public enum NumberOfActivePrograms_2_2
    {
        One,
        Two,
        Three,
        Four,
        Five,
        Six
    }
}
