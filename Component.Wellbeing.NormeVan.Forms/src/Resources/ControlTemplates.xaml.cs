using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Resources
{
    [XamlFilePathAttribute("Resources/ControlTemplates.xaml")]
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class ControlTemplates : global::Xamarin.Forms.ResourceDictionary
    {
        public ControlTemplates()
        {
            InitializeComponent();
        }

        [GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent()
        {
            global::System.Object root = null;
            global::Xamarin.Forms.ResourceDictionary resources = this;
            
            if (global::Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(new global::Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery () {AssemblyName = typeof(global::Component.Wellbeing.NormeVan.Forms.Resources.ControlTemplates).GetTypeInfo().Assembly.GetName (), ResourcePath = "Resources/ControlTemplates.xaml", Instance = this})) {
                __InitComponentRuntime();
                return;
            }
            
            if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(GetType()) != null) {
                __InitComponentRuntime();
                return;
            }
            var __resourceDictionary1 = new global::Component.Wellbeing.NormeVan.Forms.Converters.ActivityToIconConverter();
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__resourceDictionary1, new global::System.Uri("Resources/ControlTemplates.xaml;assembly=Component.Wellbeing.NormeVan.Forms", global::System.UriKind.RelativeOrAbsolute), 14, 6);
            
            var __template2 = new global::Xamarin.Forms.ControlTemplate ();
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__template2, new global::System.Uri("Resources/ControlTemplates.xaml;assembly=Component.Wellbeing.NormeVan.Forms", global::System.UriKind.RelativeOrAbsolute), 15, 6);
            
            var __template3 = new global::Xamarin.Forms.ControlTemplate ();
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__template3, new global::System.Uri("Resources/ControlTemplates.xaml;assembly=Component.Wellbeing.NormeVan.Forms", global::System.UriKind.RelativeOrAbsolute), 76, 6);
            
            var __template4 = new global::Xamarin.Forms.ControlTemplate ();
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__template4, new global::System.Uri("Resources/ControlTemplates.xaml;assembly=Component.Wellbeing.NormeVan.Forms", global::System.UriKind.RelativeOrAbsolute), 138, 6);
            
            var __template5 = new global::Xamarin.Forms.ControlTemplate ();
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__template5, new global::System.Uri("Resources/ControlTemplates.xaml;assembly=Component.Wellbeing.NormeVan.Forms", global::System.UriKind.RelativeOrAbsolute), 185, 6);
            
            var __template6 = new global::Xamarin.Forms.ControlTemplate ();
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__template6, new global::System.Uri("Resources/ControlTemplates.xaml;assembly=Component.Wellbeing.NormeVan.Forms", global::System.UriKind.RelativeOrAbsolute), 247, 6);
            
            var __template7 = new global::Xamarin.Forms.ControlTemplate ();
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__template7, new global::System.Uri("Resources/ControlTemplates.xaml;assembly=Component.Wellbeing.NormeVan.Forms", global::System.UriKind.RelativeOrAbsolute), 309, 6);
            
            var __template8 = new global::Xamarin.Forms.ControlTemplate ();
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(__template8, new global::System.Uri("Resources/ControlTemplates.xaml;assembly=Component.Wellbeing.NormeVan.Forms", global::System.UriKind.RelativeOrAbsolute), 367, 6);
            root = resources;
            global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo(resources, new global::System.Uri("Resources/ControlTemplates.xaml;assembly=Component.Wellbeing.NormeVan.Forms", global::System.UriKind.RelativeOrAbsolute), 2, 2);
            var nameScope = new global::Xamarin.Forms.Internals.NameScope();
            resources.Add ("ActivityToIconConverter", __resourceDictionary1);
            var __loader2 = new ModerateMovementTemplateLoader();
            __loader2.parentValues = new global::System.Object[]{__template2, root};
            __loader2.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)__template2).LoadTemplate = new global::System.Func<global::System.Object>(__loader2.LoadDataTemplate);
            resources.Add("ModerateMovementTemplate", __template2);
            var __loader3 = new FastMovementTemplateLoader();
            __loader3.parentValues = new global::System.Object[]{__template3, root};
            __loader3.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)__template3).LoadTemplate = new global::System.Func<global::System.Object>(__loader3.LoadDataTemplate);
            resources.Add("FastMovementTemplate", __template3);
            var __loader4 = new SocialActivityTemplateLoader();
            __loader4.parentValues = new global::System.Object[]{__template4, root};
            __loader4.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)__template4).LoadTemplate = new global::System.Func<global::System.Object>(__loader4.LoadDataTemplate);
            resources.Add("SocialActivityTemplate", __template4);
            var __loader5 = new HearingActivityTemplateLoader();
            __loader5.parentValues = new global::System.Object[]{__template5, root};
            __loader5.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)__template5).LoadTemplate = new global::System.Func<global::System.Object>(__loader5.LoadDataTemplate);
            resources.Add("HearingActivityTemplate", __template5);
            var __loader6 = new PhysicalHistoryChartLegendLoader();
            __loader6.parentValues = new global::System.Object[]{__template6, root};
            __loader6.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)__template6).LoadTemplate = new global::System.Func<global::System.Object>(__loader6.LoadDataTemplate);
            resources.Add("PhysicalHistoryChartLegend", __template6);
            var __loader7 = new SocialHistoryChartLegendLoader();
            __loader7.parentValues = new global::System.Object[]{__template7, root};
            __loader7.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)__template7).LoadTemplate = new global::System.Func<global::System.Object>(__loader7.LoadDataTemplate);
            resources.Add("SocialHistoryChartLegend", __template7);
            var __loader8 = new HearingHistoryChartLegendLoader();
            __loader8.parentValues = new global::System.Object[]{__template8, root};
            __loader8.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate)__template8).LoadTemplate = new global::System.Func<global::System.Object>(__loader8.LoadDataTemplate);
            resources.Add("HearingHistoryChartLegend", __template8);
        }

        [GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void __InitComponentRuntime()
        {
            
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Component.Wellbeing.NormeVan.Forms.Resources.ControlTemplates));
        }

        private sealed partial class ModerateMovementTemplateLoader
        {
            internal global::System.Object[] parentValues;
            internal ControlTemplates root;
        }
    }
}
