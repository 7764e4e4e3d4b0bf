/*
 * Three vent kinds numbered 0 to 2; a zero-initialized value reads as NonOptimizedVent.
 */
namespace FapiAccessLayer.Enums
{
    public enum AovVentType_6_1
    {
        NonOptimizedVent,
        AovVent,
        AevVent
    }
}
