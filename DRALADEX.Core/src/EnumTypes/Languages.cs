/*
 * Lists the supported languages with implicit values counting up from English at 0. Chinese and
 * Taiwanese are separate members, as are Portuguese and PortugueseBrazil. Inserting a member
 * shifts the value of every member after it.
 */
namespace DRALADEX.Core.EnumTypes
{
#pragma warning disable SA1602
    /// <summary>
    /// An enumeration comprising application supported languages.
    /// </summary>
    public enum Languages
    {
        English,
        German,
        Chinese,
        Taiwanese,
        Japanese,
        Dutch,
        Italian,
        Spanish,
        French,
        Norwegian,
        Turkish,
        Czech,
        Polish,
        Portuguese,
        Danish,
        Swedish,
        Russian,
        Korean,
        Hungarian,
        Hindi,
        Finnish,
        Thai,
        Greek,
        Romanian,
        Ukrainian,
        Indonesian,
        Vietnamese,
        Estonian,
        Latvian,
        Lithuanian,
        Serbian,
        Arabic,
        PortugueseBrazil,
        Slovak
    }
}
