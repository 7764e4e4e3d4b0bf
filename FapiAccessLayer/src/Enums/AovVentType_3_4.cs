/*
 * Three vent kinds numbered by position, so NonOptimizedVent 0, AovVent 1 and AevVent 2.
 */
namespace FapiAccessLayer.Enums
{
    public enum AovVentType_3_4
    {
        NonOptimizedVent,
        AovVent,
        AevVent
    }
}
