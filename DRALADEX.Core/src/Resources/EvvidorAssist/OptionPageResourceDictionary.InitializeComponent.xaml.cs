using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Component.DigitalAssistant.Forms.Converters;
using DRALADEX.Core.Views.Utilities.EvvidorAssist;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Resources.EvvidorAssist
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Resources/EvvidorAssist/OptionPageResourceDictionary.xaml")]
    public partial class OptionPageResourceDictionary : ResourceDictionary
    {
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent()
        {
            var query = new ResourceLoader.ResourceLoadingQuery();
            query.AssemblyName = typeof(OptionPageResourceDictionary).GetTypeInfo().Assembly.GetName();
            query.ResourcePath = "Resources/EvvidorAssist/OptionPageResourceDictionary.xaml";
            query.Instance = this;
            if (ResourceLoader.CanProvideContentFor(query))
            {
                __InitComponentRuntime();
                return;
            }
            if (Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null
                && Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(GetType()) != null)
            {
                __InitComponentRuntime();
                return;
            }

            var assistDictionary = new ResourceDictionary();
            var assistDictionarySource = new Uri("EvvidorAssistResourceDictionary.xaml", UriKind.Relative);
            assistDictionary.SetAndLoadSource(
                assistDictionarySource,
                "Resources/EvvidorAssist/EvvidorAssistResourceDictionary.xaml",
                typeof(OptionPageResourceDictionary).GetTypeInfo().Assembly,
                new XmlLineInfo(11, 29));
            assistDictionary.Source = assistDictionarySource;
            MergedDictionaries.Add(assistDictionary);

            Add("AsyncFuncToCommandConverter", new AsyncFuncToCommandConverter());
            Add("StringNullOrEmptyBoolConverter", new StringNullOrEmptyToBoolConverter());
            Add("InverseBoolConverter", new BooleanToInverseConverter());
            Add("SolutionActionToAnimationConverter", new SolutionActionToAnimationConverter());

            var programmingLabelStyle = new Style(typeof(Label));
            programmingLabelStyle.Setters.Add(CreateSetter(Label.TextColorProperty, GetResource("PrimaryAppColor")));
            programmingLabelStyle.Setters.Add(CreateSetter(Label.FontAttributesProperty, FontAttributes.Bold));
            programmingLabelStyle.Setters.Add(CreateSetter(View.HorizontalOptionsProperty, LayoutOptions.Center));
            programmingLabelStyle.Setters.Add(CreateSetter(Label.HorizontalTextAlignmentProperty, TextAlignment.Center));
            programmingLabelStyle.Setters.Add(CreateSetter(Label.FontSizeProperty, GetResource("EvvidorFontSize")));
            Add("ProgrammingLabelStyle", programmingLabelStyle);

            var programmingTemplateStyle = new Style(typeof(Frame));
            programmingTemplateStyle.Setters.Add(CreateSetter(VisualElement.BackgroundColorProperty, Color.Transparent));
            programmingTemplateStyle.Setters.Add(CreateSetter(View.MarginProperty, new Thickness(20, 0, 20, 15)));
            programmingTemplateStyle.Setters.Add(CreateSetter(Frame.HasShadowProperty, false));
            programmingTemplateStyle.Setters.Add(CreateSetter(Layout.PaddingProperty, new Thickness(0)));
            Add("ProgrammingTemplateStyle", programmingTemplateStyle);

            var headerTextTemplateStyle = new Style(typeof(Frame));
            headerTextTemplateStyle.Setters.Add(CreateSetter(VisualElement.BackgroundColorProperty, GetResource("PrimaryContentColor")));
            headerTextTemplateStyle.Setters.Add(CreateSetter(View.MarginProperty, new Thickness(0)));
            headerTextTemplateStyle.Setters.Add(CreateSetter(Layout.IsClippedToBoundsProperty, true));
            headerTextTemplateStyle.Setters.Add(CreateSetter(VisualElement.HeightRequestProperty, GetResource("EvvidorHeaderSize")));
            headerTextTemplateStyle.Setters.Add(CreateSetter(Layout.PaddingProperty, new Thickness(0)));
            headerTextTemplateStyle.Setters.Add(CreateSetter(Frame.CornerRadiusProperty, 0f));
            headerTextTemplateStyle.Setters.Add(CreateSetter(Frame.HasShadowProperty, false));
            Add("HeaderTextTemplateStyle", headerTextTemplateStyle);

            var textContentTemplateStyle = new Style(typeof(Frame));
            textContentTemplateStyle.Setters.Add(CreateSetter(View.MarginProperty, new Thickness(20, 20, 20, 0)));
            textContentTemplateStyle.Setters.Add(CreateSetter(Layout.IsClippedToBoundsProperty, true));
            textContentTemplateStyle.Setters.Add(CreateSetter(Layout.PaddingProperty, new Thickness(0)));
            textContentTemplateStyle.Setters.Add(CreateSetter(Frame.CornerRadiusProperty, 0f));
            textContentTemplateStyle.Setters.Add(CreateSetter(Frame.HasShadowProperty, false));
            Add("TextContentTemplateStyle", textContentTemplateStyle);

            var textContentLabelStyle = new Style(typeof(Label));
            textContentLabelStyle.Setters.Add(CreateSetter(Label.FontSizeProperty, GetResource("EvvidorFontSize")));
            textContentLabelStyle.Setters.Add(CreateSetter(Label.TextColorProperty, GetResource("PrimaryContentColor")));
            Add("TextContentLabelStyle", textContentLabelStyle);

            var headerTextLabelStyle = new Style(typeof(Label));
            headerTextLabelStyle.Setters.Add(CreateSetter(Label.FontSizeProperty, GetResource("EvvidorFontSizeTitle")));
            headerTextLabelStyle.Setters.Add(CreateSetter(Label.TextColorProperty, GetResource("PrimaryTextColor")));
            headerTextLabelStyle.Setters.Add(CreateSetter(Label.FontAttributesProperty, FontAttributes.Bold));
            headerTextLabelStyle.Setters.Add(CreateSetter(View.MarginProperty, new Thickness(10, 10, 10, 0)));
            Add("HeaderTextLabelStyle", headerTextLabelStyle);

            var headerTitleStyle = new Style(typeof(Label));
            headerTitleStyle.Setters.Add(CreateSetter(Label.TextColorProperty, GetResource("PrimaryContentColor")));
            headerTitleStyle.Setters.Add(CreateSetter(Label.FontSizeProperty, GetResource("EvvidorFontSizeTitle")));
            headerTitleStyle.Setters.Add(CreateSetter(View.MarginProperty, new Thickness(10, 10)));
            Add("HeaderTitleStyle", headerTitleStyle);

            var suggestionTileTemplateStyle = new Style(typeof(Frame));
            suggestionTileTemplateStyle.Setters.Add(CreateSetter(Frame.CornerRadiusProperty, GetResource("EvvidorCornerRadius")));
            suggestionTileTemplateStyle.Setters.Add(CreateSetter(VisualElement.BackgroundColorProperty, GetResource("PrimaryContentColor")));
            suggestionTileTemplateStyle.Setters.Add(CreateSetter(View.MarginProperty, new Thickness(10, 0, 10, 10)));
            suggestionTileTemplateStyle.Setters.Add(CreateSetter(Layout.IsClippedToBoundsProperty, true));
            suggestionTileTemplateStyle.Setters.Add(CreateSetter(Layout.PaddingProperty, new Thickness(0)));
            suggestionTileTemplateStyle.Setters.Add(CreateSetter(Frame.HasShadowProperty, false));
            Add("SuggestionTileTemplateStyle", suggestionTileTemplateStyle);

            var headerWithImageTemplateStyle = new Style(typeof(Frame));
            headerWithImageTemplateStyle.Setters.Add(CreateSetter(VisualElement.BackgroundColorProperty, GetResource("PrimaryContentColor")));
            headerWithImageTemplateStyle.Setters.Add(CreateSetter(View.MarginProperty, new Thickness(0, 0, 0, 10)));
            headerWithImageTemplateStyle.Setters.Add(CreateSetter(Layout.IsClippedToBoundsProperty, true));
            headerWithImageTemplateStyle.Setters.Add(CreateSetter(Layout.PaddingProperty, new Thickness(0)));
            headerWithImageTemplateStyle.Setters.Add(CreateSetter(Frame.CornerRadiusProperty, 0f));
            headerWithImageTemplateStyle.Setters.Add(CreateSetter(Frame.HasShadowProperty, false));
            Add("HeaderWithImageTemplateStyle", headerWithImageTemplateStyle);

            var headerWithImageTitleLabelStyle = new Style(typeof(Label));
            headerWithImageTitleLabelStyle.Setters.Add(CreateSetter(Label.TextColorProperty, GetResource("PrimaryTextColor")));
            headerWithImageTitleLabelStyle.Setters.Add(CreateSetter(Label.FontSizeProperty, GetResource("EvvidorFontSizeTitle")));
            headerWithImageTitleLabelStyle.Setters.Add(CreateSetter(Label.FontAttributesProperty, FontAttributes.Bold));
            headerWithImageTitleLabelStyle.Setters.Add(CreateSetter(View.HorizontalOptionsProperty, LayoutOptions.CenterAndExpand));
            headerWithImageTitleLabelStyle.Setters.Add(CreateSetter(View.MarginProperty, new Thickness(10)));
            Add("HeaderWithImageTitleLabelStyle", headerWithImageTitleLabelStyle);

            var headerWithImageDescriptionLabelStyle = new Style(typeof(Label));
            headerWithImageDescriptionLabelStyle.Setters.Add(CreateSetter(Label.TextColorProperty, GetResource("PrimaryTextColor")));
            headerWithImageDescriptionLabelStyle.Setters.Add(CreateSetter(Label.FontSizeProperty, GetResource("EvvidorFontSize")));
            headerWithImageDescriptionLabelStyle.Setters.Add(CreateSetter(View.HorizontalOptionsProperty, LayoutOptions.CenterAndExpand));
            headerWithImageDescriptionLabelStyle.Setters.Add(CreateSetter(View.MarginProperty, new Thickness(10)));
            Add("HeaderWithImageDescriptionLabelStyle", headerWithImageDescriptionLabelStyle);

            var programmingTemplate = new DataTemplate();
            var programmingLoader = new uv();
            programmingLoader.parentValues = new object[] { programmingTemplate, this };
            programmingLoader.root = this;
            ((IDataTemplate)programmingTemplate).LoadTemplate = new Func<object>(programmingLoader.LoadDataTemplate);
            Add("ProgrammingTemplate", programmingTemplate);

            var animationTemplate = new DataTemplate();
            var animationLoader = new uw();
            animationLoader.parentValues = new object[] { animationTemplate, this };
            animationLoader.root = this;
            ((IDataTemplate)animationTemplate).LoadTemplate = new Func<object>(animationLoader.LoadDataTemplate);
            Add("AnimationTemplate", animationTemplate);

            var hiddenTemplate = new DataTemplate();
            var hiddenLoader = new ux();
            hiddenLoader.parentValues = new object[] { hiddenTemplate, this };
            hiddenLoader.root = this;
            ((IDataTemplate)hiddenTemplate).LoadTemplate = new Func<object>(hiddenLoader.LoadDataTemplate);
            Add("HiddenTemplate", hiddenTemplate);

            var headerTextTemplate = new DataTemplate();
            var headerTextLoader = new uy();
            headerTextLoader.parentValues = new object[] { headerTextTemplate, this };
            headerTextLoader.root = this;
            ((IDataTemplate)headerTextTemplate).LoadTemplate = new Func<object>(headerTextLoader.LoadDataTemplate);
            Add("HeaderTextTemplate", headerTextTemplate);

            var textContentTemplate = new DataTemplate();
            var textContentLoader = new uz();
            textContentLoader.parentValues = new object[] { textContentTemplate, this };
            textContentLoader.root = this;
            ((IDataTemplate)textContentTemplate).LoadTemplate = new Func<object>(textContentLoader.LoadDataTemplate);
            Add("TextContentTemplate", textContentTemplate);

            var suggestionTemplate = new DataTemplate();
            var suggestionLoader = new va();
            suggestionLoader.parentValues = new object[] { suggestionTemplate, this };
            suggestionLoader.root = this;
            ((IDataTemplate)suggestionTemplate).LoadTemplate = new Func<object>(suggestionLoader.LoadDataTemplate);
            Add("SuggestionTemplate", suggestionTemplate);

            var videoContentTemplate = new DataTemplate();
            var videoContentLoader = new vb();
            videoContentLoader.parentValues = new object[] { videoContentTemplate, this };
            videoContentLoader.root = this;
            ((IDataTemplate)videoContentTemplate).LoadTemplate = new Func<object>(videoContentLoader.LoadDataTemplate);
            Add("VideoContentTemplate", videoContentTemplate);

            var imageContentTemplate = new DataTemplate();
            var imageContentLoader = new vc();
            imageContentLoader.parentValues = new object[] { imageContentTemplate, this };
            imageContentLoader.root = this;
            ((IDataTemplate)imageContentTemplate).LoadTemplate = new Func<object>(imageContentLoader.LoadDataTemplate);
            Add("ImageContentTemplate", imageContentTemplate);

            var headerItemTemplateSelector = new HeaderItemTemplateSelector();
            headerItemTemplateSelector.TextContentTemplate = (DataTemplate)GetResource("TextContentTemplate");
            headerItemTemplateSelector.AnimationTemplate = (DataTemplate)GetResource("AnimationTemplate");
            headerItemTemplateSelector.HiddenDataTemplate = (DataTemplate)GetResource("HiddenTemplate");
            headerItemTemplateSelector.ProgrammingTemplate = (DataTemplate)GetResource("ProgrammingTemplate");
            headerItemTemplateSelector.HeaderTextTemplate = (DataTemplate)GetResource("HeaderTextTemplate");
            headerItemTemplateSelector.ImageContentTemplate = (DataTemplate)GetResource("ImageContentTemplate");
            headerItemTemplateSelector.VideoContentTemplate = (DataTemplate)GetResource("VideoContentTemplate");
            Add("HeaderItemTemplateSelector", headerItemTemplateSelector);

            var suggestionItemTemplateSelector = new SuggestionItemTemplateSelector();
            suggestionItemTemplateSelector.SuggestionTemplate = (DataTemplate)GetResource("SuggestionTemplate");
            suggestionItemTemplateSelector.SuggestionWithIconTemplate = (DataTemplate)GetResource("SuggestionTemplate");
            suggestionItemTemplateSelector.HiddenDataTemplate = (DataTemplate)GetResource("HiddenTemplate");
            Add("SuggestionItemTemplateSelector", suggestionItemTemplateSelector);
        }

        private static Setter CreateSetter(BindableProperty property, object value)
        {
            return new Setter { Property = property, Value = value };
        }

        private object GetResource(string key)
        {
            if (TryGetValue(key, out var value))
            {
                return value;
            }

            var applicationResources = Application.Current?.Resources;
            if (applicationResources != null && applicationResources.TryGetValue(key, out value))
            {
                return value;
            }

            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
