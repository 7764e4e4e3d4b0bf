/*
 * Kinds a FapiEntityDto can be; the entity stores one as EntityType and puts its name first in
 * ToString.
 */
namespace Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure
{
    /// <summary>
    /// Kind of a FAPI entity (input, output, command parameter ...).
    /// </summary>
    public enum FapiEntityType
    {
        /// <summary>
        /// Values are implicit, from ClientInput = 0 up to LiStatic = 23, so inserting a member
        /// renumbers every member after it.
        /// </summary>
        ClientInput,
        ClientInputWrite,
        ClientOutput,
        ClientOutputWrite,
        ClientStatus,
        ClientStatusOutput,
        ProductInput,
        ProductOutput,
        CommandInput,
        CommandParameter,
        GlobalParameter,
        GlobalState,
        Input,
        Output,
        Parameter,
        State,
        Scalar,
        Vector,
        ErrAdditive,
        ErrStatic,
        FiAdditive,
        FiStatic,
        LiAdditive,
        LiStatic
    }
}
