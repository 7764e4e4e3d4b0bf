using Foundation.Core.Ui.Navigation;
using Foundation.Core.Ui.MVVM;
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.Services.Managers
{
    ///<summary>
    /// Defines the <see cref="INavigationServiceManager"/> interface which contains the
    /// methods to manage core navigation between the screens.
    ///</summary>
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public interface INavigationServiceManager
    {
        /// <summary>
        /// Gets the view model instance attached to the current page in the stack.
        /// </summary>
        /// <value>The view model instance attached to the current page.</value>
        /// <remarks>To be able to read this value from XAML, the setter needs to be marked as public.</remarks>
        PropertyChangedHandlerBase CurrentViewModel { get; set; } 
        
        /// <summary>
        /// Sets the main <see cref="NavigationPage"/> with <see cref="RootPage"/> as initial page.
        /// Useful for changing the app main page.
        /// </summary>
        /// <param name="viewModelInstance">Instance of the view model for the root page.</param>
        void SetAsRoot(PropertyChangedHandlerBase viewModelInstance);

        /// <summary>
        /// Navigates to the provided instance view model.
        /// </summary>
        /// <param name="viewModelInstance">Instance of the view model to navigate to.</param>
        /// <param name="navigationArgs">For transferring data around Views.</param>
        void NavigateTo(PropertyChangedHandlerBase viewModelInstance, BaseNavigationArgs navigationArgs = null);

        /// <summary>
        /// Pops the top most ViewModel in the NavigationPage stack to the previous
        /// page in the stack.
        /// </summary>
        void PopAsync();

        /// <summary>
        /// Pops the top most ViewModel in the NavigationPage stack to the previous
        /// page in the stack.
        /// </summary>
        /// <param name="navigationArgs">For transferring data around Views.</param>
        void PopAsync(BaseNavigationArgs navigationArgs);
    }
}
