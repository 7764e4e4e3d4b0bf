/*
 * Lets the user pick the migration text file in the system document picker and hands back its
 * decrypted contents, or an empty string. ReadFileInAndroidAbove10 creates a fresh
 * TaskCompletionSource, subscribes to MainActivity's UserRespondedInFileExplorer event and starts
 * the picker, so the caller's await stays pending until that event fires. The handler accepts only
 * the one expected content URI, reads and decrypts it, checks it through the migration service,
 * and completes the task through SetResultSafe, which also unsubscribes. The task source and
 * contents field are shared per instance, so only one pick should be in flight at a time.
 */
using Android.Content;
using Android.Provider;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.Services.EndOfLife;
using DRALADEX.Core.Services.EndOfLife.Exceptions;
using System;
using System.Text;
using System.Threading.Tasks;
using DRALADEX.Droid.ApplicationLayer.MigrationEventArgs;
using Java.IO;

namespace DRALADEX.Droid.ApplicationLayer.EndOfLife
{
    // https://stackoverflow.com/questions/47941357/how-to-access-files-in-sdcard-in-android-q
    public class EolFileServiceAboveAndroid10 : IEolFileServiceAboveAndroid10
    {
        /// <summary>
        /// Result of the current pick; reset to empty at the start of each call and left empty on
        /// cancel, on a different file or on failed validation.
        /// </summary>
        string _fileContentsAboveAndroid10;
        /// <summary>
        /// Connects the activity-result callback to the awaiting caller; each call replaces it,
        /// which drops any earlier pending source.
        /// </summary>
        TaskCompletionSource<string> _taskCompletionSource;
        private const string EncryptionKey = "<ENCRYPTION_KEY>";
        /// <summary>
        /// Passed to StartActivityForResult so this picker's result can be told apart from other
        /// activity results.
        /// </summary>
        public const int OpenMigrationDataTextFileRequestCode = 99;

        MainActivity _mainActivity;
        readonly IAppMigrationService _appMigrationService;
        /// <summary>
        /// Used both as the picker's starting location and as the only URI accepted back; any other
        /// picked document leaves the contents empty.
        /// </summary>
        private readonly string _contentUriString = "content://com.android.externalstorage.documents/document/primary%3ATaltalin%2FMigrationData.txt";

        public EolFileServiceAboveAndroid10(IAppMigrationService appMigrationService)
        {
            // Only a first guess; ReadFileInAndroidAbove10 refreshes it before subscribing, and
            // SetResultSafe unsubscribes from whichever activity it holds then.
            _mainActivity = RTApplication._currentActivity as MainActivity;
            _appMigrationService = appMigrationService;
        }

        public async Task<string> ReadFileInAndroidAbove10()
        {
            Log.Message("EolFileServiceAboveAndroid10 : Started Reading File MigrationData.txt in Android 11");
            _taskCompletionSource = new TaskCompletionSource<string>();
            var uri = Android.Net.Uri.Parse(_contentUriString);
            _fileContentsAboveAndroid10 = string.Empty;
            var intent = new Intent(Intent.ActionOpenDocument);
            intent.AddCategory(Intent.CategoryOpenable);
            intent.PutExtra(DocumentsContract.ExtraInitialUri, uri);
            intent.PutExtra("android.content.extra.SHOW_ADVANCED", true);
            intent.SetType("text/plain");

            try
            {
                if (RTApplication._currentActivity is MainActivity mainActivity)
                {
                    _mainActivity = mainActivity;
                    // Subscribing before starting the picker makes sure the result event cannot
                    // arrive unheard; SetResultSafe removes the handler again.
                    _mainActivity.UserRespondedInFileExplorer += UserRespondedInFileExplorerDataMigration;
                    _mainActivity.StartActivityForResult(intent, OpenMigrationDataTextFileRequestCode);
                }
                else
                {
                    _taskCompletionSource.TrySetResult(_fileContentsAboveAndroid10);
                }

                // If the current activity is not MainActivity, no picker starts and the await
                // below completes at once with the empty string.
                Log.Message("Task for file selection by User and reading the files was completed");
                // Stays pending until SetResultSafe runs, unless the else branch already completed
                // the task.
                return await _taskCompletionSource.Task;
            }
            catch (Exception ex)
            {
                Log.Message("Exception caught while reading the file MigrationData.txt ");
                Log.Exception(ex);
            }

            Log.Message("EolFileServiceAboveAndroid10 : Completed Reading File MigrationData.txt in Android 11");
            // Only reached after an exception above, returning whatever contents were set so far.
            return _fileContentsAboveAndroid10;
        }

        private void UserRespondedInFileExplorerDataMigration(object sender, MigrationActivityResultEventArgs args)
        {
            Log.Message("UserRespondedInFileExplorerDataMigration : Start");
            // A cancelled or failed pick skips reading but still falls through to SetResultSafe,
            // releasing the caller with empty contents.
            if (args.ResultCode == Android.App.Result.Ok)
            {
                var uri = args.IntentData?.Data;
                // Compares the full string form, so the user must pick exactly the expected
                // document.
                if (_contentUriString == uri.ToString())
                {
                    _fileContentsAboveAndroid10 = ReadMigrationContent(uri);
                    // Decrypted text that fails either check is thrown away rather than returned.
                    if (!IsFileContentValidated(_fileContentsAboveAndroid10))
                    {
                        _fileContentsAboveAndroid10 = string.Empty;
                    }
                }
            }

            // Runs on every path through the handler, so the awaiting caller is always released.
            SetResultSafe(_fileContentsAboveAndroid10);
            Log.Message("UserRespondedInFileExplorerDataMigration : End");
        }

        private bool IsFileContentValidated(string fileContentsForAndroid11)
        {
            // IsDataValid throws MigrationServiceException on unreadable data, which counts as invalid.
            try
            {
                // Short-circuit: the brand check only runs once the data itself is judged valid.
                return _appMigrationService.IsDataValid(fileContentsForAndroid11) &&
                       _appMigrationService.IsMigratedDataBrandSameAsCurrentAppBrand(fileContentsForAndroid11);
            }
            catch (MigrationServiceException)
            {
                return false;
            }
        }

        private void SetResultSafe(string fileContents)
        {
            // Unsubscribing comes before the guard so the handler is removed even when the task is
            // already done.
            _mainActivity.UserRespondedInFileExplorer -= UserRespondedInFileExplorerDataMigration;
            // SetResult throws on a finished task, so an already completed source makes this
            // return early instead.
            if (_taskCompletionSource.Task.IsCompleted || 
                _taskCompletionSource.Task.IsFaulted || 
                _taskCompletionSource.Task.IsCanceled)
            {
                Log.Message("File selection operation was already completed or cancelled by the User.");
                return;
            }

            _taskCompletionSource.SetResult(fileContents);
        }

        private string ReadMigrationContent(Android.Net.Uri fileUri)
        {
            string fileContents = "";
            var resultingTxt = new StringBuilder();
            try
            {
                // The using block disposes the reader chain around the ContentResolver stream.
                using (var reader = new BufferedReader(new InputStreamReader(RTApplication.AppContext.ContentResolver.OpenInputStream(fileUri))))
                {
                    if (fileUri != null)
                    {
                        while ((fileContents = reader.ReadLine()) != null)
                        {
                            // Each line is rejoined with a newline, so lines "a" and "b" become
                            // "a\nb\n" before decryption.
                            resultingTxt.Append(fileContents + "\n");
                        }
                        // The loop has left fileContents null; only a successful decrypt replaces
                        // it.
                        fileContents = XamarinEncryptionService.Decrypt(resultingTxt.ToString(), EncryptionKey);
                    }
                } 
            }
            catch (FileNotFoundException ex)
            {
                Log.Message("FileService : File was not found");
                Log.Exception(ex);
            }
            catch (Exception ex)
            {
                Log.Message("FileService : There was an error in reading the file.");
                Log.Exception(ex);
            }

            // On failure the value depends on where it failed: empty if the stream could not be
            // opened, null if reading finished but decryption threw.
            return fileContents;
        }
    }
}
