/*
 * Builds a resource dictionary whose entries come from its paired XAML markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DRALADEX.Core.Resources;

public partial class ListViewDataTemplateResourceDictionary : ResourceDictionary
{
    public ListViewDataTemplateResourceDictionary()
    {
        // Without this generated call, the dictionary would hold none of the markup's resources.
        InitializeComponent();
    }
}
