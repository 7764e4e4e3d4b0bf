#pragma warning disable 1591

namespace DRALADEX.Droid {
    
    
    /// <summary>
    ///  مورد هنگام وجود برنامه ایجاد شده است. شامل زیر کلاس هایی است که دنبال هدف یا منبع خاصی می گردند.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.1.0.5")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Gendarme.Rules.Naming", "UsePascalCaseForEnumValueRule", Justification="Generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Gendarme.Rules.Naming", "UsePascalCaseForFieldRule", Justification="Generated")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Gendarme.Rules.Performance", "AvoidUninstantiatedInternalClassesRule", Justification="Generated")]
    public partial class Resource {
        static Resource() {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
	}
}
#pragma warning restore 1591
