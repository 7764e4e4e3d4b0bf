using Xamarin.Forms;

namespace DRALADEX.Core.Resources.EvvidorAssist
{
    /// <summary>
    /// The styles of the digital assistant's main page: the assistant's common resources.
    /// </summary>
    public class MainPageResourceDictionary : ResourceDictionary
    {
        public MainPageResourceDictionary()
        {
            MergedDictionaries.Add(new EvvidorAssistResourceDictionary());
        }
    }

    /// <summary>
    /// The styles of the digital assistant's solution page: the assistant's common resources.
    /// </summary>
    public class SolutionPageResourceDictionary : ResourceDictionary
    {
        public SolutionPageResourceDictionary()
        {
            MergedDictionaries.Add(new EvvidorAssistResourceDictionary());
        }
    }

    /// <summary>
    /// The styles of the digital assistant's exception page: the assistant's common resources.
    /// </summary>
    public class ExceptionPageResourceDictionary : ResourceDictionary
    {
        public ExceptionPageResourceDictionary()
        {
            MergedDictionaries.Add(new EvvidorAssistResourceDictionary());
        }
    }
}
