/*
 * Names the two kinds of component: user interface or data.
 */
namespace DRALADEX.Core.Components
{
    public enum ComponentType
    { 
        UserInterface,
        Data
    }
}
