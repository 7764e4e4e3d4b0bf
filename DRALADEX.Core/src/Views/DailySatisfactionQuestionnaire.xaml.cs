using DRALADEX.Core.ViewModels;
using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// A question of the daily satisfaction questionnaire and its answers (DailySatisfactionQuestionnaireViewModel).
	/// </summary>
	public partial class DailySatisfactionQuestionnaire : ContentPage
	{
		public DailySatisfactionQuestionnaire()
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			((DailySatisfactionQuestionnaireViewModel)BindingContext).InitiateWebServiceCall();
		}
	}
}
