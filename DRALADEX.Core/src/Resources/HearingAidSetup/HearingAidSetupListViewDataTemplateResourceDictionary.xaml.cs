/*
 * A .NET MAUI resource dictionary whose entries are defined in the XAML file named by the
 * attribute.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DRALADEX.Core.Resources.HearingAidSetup;

[ExcludeFromCodeCoverage]
[XamlFilePath("Resources/HearingAidSetup/HearingAidSetupListViewDataTemplateResourceDictionary.xaml")]
public partial class HearingAidSetupListViewDataTemplateResourceDictionary : ResourceDictionary
{
    public HearingAidSetupListViewDataTemplateResourceDictionary()
    {
        // Loads the paired XAML; without this call the dictionary holds none of its declared
        // resources.
        InitializeComponent();
    }
}
