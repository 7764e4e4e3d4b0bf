/*
 * Three vent kinds with implicit values: NonOptimizedVent 0, AovVent 1, AevVent 2.
 */
namespace FapiAccessLayer.Enums
{
    public enum AovVentType_3_0
    {
        NonOptimizedVent,
        AovVent,
        AevVent
    }
}
