/*
 * A plain ToolbarItem that also implements IToolbarItemWrapper, adding no members.
 */
using Microsoft.Maui.Controls;
using DRALADEX.Core;

namespace DRALADEX.Core.Wrappers.ToolbarITemWrapper
{
    public class ToolbarItemWrapper : ToolbarItem, IToolbarItemWrapper
    {
        public ToolbarItemWrapper() : base() { }
    }
}
