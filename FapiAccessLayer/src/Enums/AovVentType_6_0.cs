/*
 * Three vent kinds with implicit values, NonOptimizedVent 0 through AevVent 2.
 */
namespace FapiAccessLayer.Enums
{
    public enum AovVentType_6_0
    {
        NonOptimizedVent,
        AovVent,
        AevVent
    }
}
