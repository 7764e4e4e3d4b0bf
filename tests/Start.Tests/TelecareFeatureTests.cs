using System.IO;
using System.Linq;
using System.Text;
using DRALADEX.Core.Services.Local;
using Foundation.Core.BusinessLayer.Locator;
using Microsoft.Extensions.Configuration;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// The telecare features of a linked app against a practice that the backend seeds from its configuration, as the backend
    /// program does from its appsettings.json.
    /// </summary>
    public class TelecareFeatureTests : IClassFixture<PushedPhone>
    {
        private const string Seed = @"{
  ""Practice"": { ""ZentanixName"": ""Seeded Practice"", ""IsTelecareLessonActivated"": true },
  ""Lessons"": [ { ""LessonId"": 7, ""Heading"": ""Talk in a group"", ""Description"": ""Several voices"", ""HowTo"": ""Sit at a table with friends."",
    ""LessonCategory"": { ""CategoryName"": ""GROUP"", ""Title"": ""Group"" }, ""AnswerOptions"": [ { ""OptionId"": 1, ""OptionText"": ""It went well"" } ] } ],
  ""DailySatisfaction"": { ""InitialQuestionId"": 5, ""Questions"": [ { ""QuestionId"": 5, ""QuestionTitle"": ""What bothered you?"",
    ""Options"": [ { ""OptionId"": 8, ""OptionTitle"": ""Loud sounds"" } ] } ] }
}";

        private readonly PushedPhone _pushed;

        public TelecareFeatureTests(PushedPhone pushed)
        {
            _pushed = pushed;
            _pushed.Telecare.Seed(new ConfigurationBuilder().AddJsonStream(new MemoryStream(Encoding.UTF8.GetBytes(Seed))).Build());
        }

        /// <summary>
        /// A rating of 2 opens the questionnaire with the practice's first question; Finish is off until an answer is picked,
        /// and the rating reaches the practice with the answer.
        /// </summary>
        [Fact]
        public void ALowRatingAsksThePracticesQuestionsAndSendsTheAnswers()
        {
            var phone = _pushed.Phone;
            phone.Run("menu");
            phone.Run("tap TrainingPage_Title");
            Walk.Until(phone, "[Unhappy]");
            phone.Run("tap Unhappy");
            Walk.Until(phone, "What bothered you?");
            Assert.Contains("[DailySatisfactionQuestionnaireFinishButton_Title] (disabled)", phone.Screen.Describe());

            phone.Run("tap Loud sounds");
            Assert.DoesNotContain("(disabled)", phone.Screen.Describe());
            phone.Run("tap TA-QuestionnaireFinish");

            var patient = _pushed.Telecare.Patients.Single();
            Walk.Until(() => patient.SatisfactionRatings.ToArray().Any(rating => (int?)rating["SatisfactionRating"] == 2
                && (int?)rating["QuestionAnswerResponses"]?[0]?["QuestionId"] == 5 && (int?)rating["QuestionAnswerResponses"]?[0]?["OptionId"] == 8),
                20000, phone.Screen.Describe);
            Walk.Until(phone, "[TA-PopupButton1]");
            phone.Run("tap TA-PopupButton1");
        }

        /// <summary>
        /// The lessons page lists the practice's lessons (the practice has them activated); a lesson shows its how-to text and
        /// its answer options; the overview lists them by group.
        /// </summary>
        [Fact]
        public void TheLessonsPageListsThePracticesLessonsWithTheirTexts()
        {
            // as right after linking, the app has not fetched the practice info yet (the chat fetches it)
            BasicLocator.CurrentBasic.Resolve<IAudiologistLocalDataManager>().ClearZentanixInformation();
            var phone = _pushed.Phone;
            phone.Run("menu");
            phone.Run("tap HearingLessons_Title");
            Walk.Until(phone, "- Talk in a group", 20000);

            phone.Run("tap Talk in a group");
            Walk.Until(phone, "Sit at a table with friends.");
            Assert.Contains("It went well", phone.Screen.Describe());

            // the overview lists the lessons under their groups
            phone.Run("back");
            phone.Run("tap TA-LessonsOverview");
            Walk.Until(phone, "- Several voices");
        }

        /// <summary>
        /// A message the practice sends from the backend's console shows in the chat.
        /// </summary>
        [Fact]
        public void AMessageFromThePracticesConsoleShowsInTheChat()
        {
            TelecareBackend.Program.Command(_pushed.Telecare, "send Please come in on Monday");

            var phone = _pushed.Phone;
            phone.Run("menu");
            phone.Run("tap AudiologistPage_Title");
            Walk.Until(phone, "- Please come in on Monday", 20000);
        }
    }
}
