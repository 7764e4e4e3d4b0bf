using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using DRALADEX.Core.Services.Utilities;
using Microsoft.Maui.ApplicationModel.Communication;

namespace DRALADEX.Droid.Services.Utilities
{
    /// <summary>
    /// Hands an e-mail to the phone's mail app: a send intent with the recipients, subject, body and the attached files,
    /// started in the app's own task (no split screen).
    /// </summary>
    public class EmailService : IEmailService
    {
        public Task ComposeWithoutSplitScreen(EmailMessage email)
        {
            var context = Xamarin.Essentials.Platform.CurrentActivity;
            var intent = new Intent(Intent.ActionSend);
            intent.SetType("message/rfc822");
            intent.PutExtra(Intent.ExtraEmail, email.To?.ToArray() ?? new string[0]);
            if (!string.IsNullOrEmpty(email.Subject))
            {
                intent.PutExtra(Intent.ExtraSubject, email.Subject);
            }

            intent.PutExtra(Intent.ExtraText, email.Body);
            var attachment = email.Attachments?.FirstOrDefault();
            if (attachment != null)
            {
                intent.PutExtra(Intent.ExtraStream, Android.Net.Uri.FromFile(new Java.IO.File(attachment.FullPath)));
                intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            }

            context.StartActivity(intent);
            return Task.CompletedTask;
        }
    }
}
