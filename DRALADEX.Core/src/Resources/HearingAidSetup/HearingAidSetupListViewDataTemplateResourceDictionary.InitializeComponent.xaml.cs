using System.CodeDom.Compiler;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using DRALADEX.Core.Views.Converters;
using DRALADEX.Core.Views.Utilities;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Core.Resources.HearingAidSetup
{
    public partial class HearingAidSetupListViewDataTemplateResourceDictionary : ResourceDictionary
    {
        [GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent()
        {
            var invertedIsNullToBoolConverter = new IsNullToBoolConverter();
            invertedIsNullToBoolConverter.Inverted = true;
            Add("InvertedIsNullToBoolConverter", invertedIsNullToBoolConverter);

            var tintImageStyle = new Style(typeof(TintImage));

            var brandableTrigger = new DataTrigger(typeof(TintImage));
            brandableTrigger.Binding = new Binding("HearingAidSetupItemData.IsHearingAidSetupCellRightImageTintColorBrandable");
            brandableTrigger.Value = "True";
            var brandableSetter = new Setter();
            brandableSetter.Property = TintImage.TintColorProperty;
            brandableSetter.Value = new DynamicResource("PrimaryAppColor");
            brandableTrigger.Setters.Add(brandableSetter);
            tintImageStyle.Triggers.Add(brandableTrigger);

            var notBrandableTrigger = new DataTrigger(typeof(TintImage));
            notBrandableTrigger.Binding = new Binding("HearingAidSetupItemData.IsHearingAidSetupCellRightImageTintColorBrandable");
            notBrandableTrigger.Value = "False";
            var notBrandableSetter = new Setter();
            notBrandableSetter.Property = TintImage.TintColorProperty;
            notBrandableSetter.Value = new DynamicResource("PrimaryBackgroundControlsColor");
            notBrandableTrigger.Setters.Add(notBrandableSetter);
            tintImageStyle.Triggers.Add(notBrandableTrigger);

            Add("TintImageStyle", tintImageStyle);

            var imageTextImageTemplate = new DataTemplate();
            imageTextImageTemplate.LoadTemplate = LoadDataTemplate;
            Add("ImageTextImageTemplate", imageTextImageTemplate);

            var textImageTemplate = new DataTemplate();
            textImageTemplate.LoadTemplate = LoadDataTemplate1;
            Add("TextImageTemplate", textImageTemplate);

            var textDetailsImageTemplate = new DataTemplate();
            textDetailsImageTemplate.LoadTemplate = LoadDataTemplate2;
            Add("TextDetailsImageTemplate", textDetailsImageTemplate);

            var textTextImageTemplate = new DataTemplate();
            textTextImageTemplate.LoadTemplate = LoadDataTemplate3;
            Add("TextTextImageTemplate", textTextImageTemplate);

            var textTextTemplate = new DataTemplate();
            textTextTemplate.LoadTemplate = LoadDataTemplate4;
            Add("TextTextTemplate", textTextTemplate);

            var textSwitchTemplate = new DataTemplate();
            textSwitchTemplate.LoadTemplate = LoadDataTemplate5;
            Add("TextSwitchTemplate", textSwitchTemplate);

            var textImageSwitchTemplate = new DataTemplate();
            textImageSwitchTemplate.LoadTemplate = LoadDataTemplate6;
            Add("TextImageSwitchTemplate", textImageSwitchTemplate);

            var textWithTwoImageTemplate = new DataTemplate();
            textWithTwoImageTemplate.LoadTemplate = LoadDataTemplate7;
            Add("TextWithTwoImageTemplate", textWithTwoImageTemplate);

            var textImageTextImageTemplate = new DataTemplate();
            textImageTextImageTemplate.LoadTemplate = LoadDataTemplate8;
            Add("TextImageTextImageTemplate", textImageTextImageTemplate);

            var hearingAidSetupListDataTemplateSelector = new HearingAidSetupListDataTemplateSelector();
            hearingAidSetupListDataTemplateSelector.ImageTextImageTemplate = (DataTemplate)this["ImageTextImageTemplate"];
            hearingAidSetupListDataTemplateSelector.TextTextTemplate = (DataTemplate)this["TextTextTemplate"];
            hearingAidSetupListDataTemplateSelector.TextDetailsImageTemplate = (DataTemplate)this["TextDetailsImageTemplate"];
            hearingAidSetupListDataTemplateSelector.TextImageTemplate = (DataTemplate)this["TextImageTemplate"];
            hearingAidSetupListDataTemplateSelector.TextTextImageTemplate = (DataTemplate)this["TextTextImageTemplate"];
            hearingAidSetupListDataTemplateSelector.TextSwitchTemplate = (DataTemplate)this["TextSwitchTemplate"];
            hearingAidSetupListDataTemplateSelector.TextImageSwitchTemplate = (DataTemplate)this["TextImageSwitchTemplate"];
            hearingAidSetupListDataTemplateSelector.TextWithTwoImageTemplate = (DataTemplate)this["TextWithTwoImageTemplate"];
            hearingAidSetupListDataTemplateSelector.TextImageTextImageTemplate = (DataTemplate)this["TextImageTextImageTemplate"];
            Add("HearingAidSetupListDataTemplateSelector", hearingAidSetupListDataTemplateSelector);
        }
    }
}
