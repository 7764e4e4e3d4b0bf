/*
 * Keeps the directional hearing tab in step with the hearing system. Update, called directly or on
 * any notification, refreshes the availability flag from the facade. The focus command passes a
 * chosen SLNF state to the facade only while that flag is set.
 */
using System.Windows.Input;
using EnumSlnfState = Foundation.Core.BusinessLayer.Commands.EnumSlnfState;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Resources;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// The home screen's directional hearing tab: shows whether the connected hearing system offers
    /// directional hearing and switches its focus (SLNF state).
    /// </summary>
    public class DirectionalHearingViewModel : TabContentViewModel
    {
        private readonly IDirectionalHearingFacade _directionalHearingFacade;
        private bool _isDirectionalHearingAvailable;

        public DirectionalHearingViewModel(IDirectionalHearingFacade directionalHearingFacade, ICommandFactoryService commandFactoryService)
        {
            _directionalHearingFacade = directionalHearingFacade;
            Title = UpdateLocalizedText(AppResources.OnboardingFeaturePopup_RT_DirectionalHearingHeaderText);
            SelectFocusCommand = commandFactoryService.Create(parameter => SelectFocus(parameter));
        }

        public string Title { get; }

        public bool IsDirectionalHearingAvailable
        {
            get => _isDirectionalHearingAvailable;
            private set => SetValue(ref _isDirectionalHearingAvailable, value);
        }

        /// <summary>
        /// Takes the wanted <see cref="EnumSlnfState"/>; anything else is ignored.
        /// </summary>
        public ICommand SelectFocusCommand { get; }

        public override void Update()
        {
            // The flag is cached here; SelectFocus relies on the value from the latest Update, not
            // on a fresh query.
            IsDirectionalHearingAvailable = _directionalHearingFacade.IsDirectionalHearingAvailable();
        }

        public override void NotificationReceived(object notification)
        {
            // Any notification, whatever its content, triggers a full re-read of availability.
            Update();
        }

        private void SelectFocus(object parameter)
        {
            // A null parameter, a parameter of another type or an unavailable feature makes the
            // command do nothing.
            if (parameter is EnumSlnfState slnfState && IsDirectionalHearingAvailable)
            {
                _directionalHearingFacade.SetSlnfState(slnfState);
            }
        }
    }
}
