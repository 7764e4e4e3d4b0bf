using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Input;
using FoundationUI.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Logger.Builder;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace FoundationUI.Core.ViewModel
{
   /// <summary>
   ///    This class represents the log view model. It hold the logic for the log page and manages the presented view.
   /// </summary>
   public class LogViewModel : PropertyChangedHandlerBase
   {
      private readonly ICommandFactoryService _commandFactoryService;
      private readonly IFileStorageService _fileStorageService;
      private ObservableCollection<LogEntry> _entries;
      private ICommand _filterTestAutomationLogsCommand;
      private string _filterContent;
      private string _title;
      private ICommand _clearCommand;
      private ICommand _exportCommand;

      /// <summary>
      ///    The collection of log entries which represent log messages.
      /// </summary>
      public ObservableCollection<LogEntry> Entries
      {
         get { return _entries; }
         set { SetValue(ref _entries, value, nameof(Entries)); }
      }

      /// <summary>
      ///    The title of the view.
      /// </summary>
      public string Title
      {
         get { return _title; }
         set { SetValue(ref _title, value, nameof(Title)); }
      }

      /// <summary>
      ///    The command used for clearing, so deleting, the log file.
      /// </summary>
      public ICommand ClearCommand
      {
         get { return _clearCommand; }
         set { SetValue(ref _clearCommand, value, nameof(ClearCommand)); }
      }

      /// <summary>
      ///    The command used for filtering, so displaying, only log massages which contain the search text.
      /// </summary>
      public ICommand FilterCommand { get; }

      /// <summary>
      ///    The command used for showing only the test automation log messages.
      /// </summary>
      public ICommand FilterTestAutomationLogsCommand
      {
         get { return _filterTestAutomationLogsCommand; }
         set { SetValue(ref _filterTestAutomationLogsCommand, value, nameof(FilterTestAutomationLogsCommand)); }
      }

      /// <summary>
      ///    The command used for filtering is reset, so all log messages are shown.
      /// </summary>
      public ICommand ResetCommand { get; }

      /// <summary>
      ///    The searched content of of the log, can be empty.
      /// </summary>
      public string FilterContent
      {
         get { return _filterContent; }
         set { SetValue(ref _filterContent, value, nameof(FilterContent)); }
      }

      /// <summary>
      ///    The command for Exporting the logs to the downloads folder
      /// </summary>
      public ICommand ExportCommand
      {
         get { return _exportCommand; }
         set { SetValue(ref _exportCommand, value, nameof(ExportCommand)); }
      }

      /// <summary>
      ///    Initializes a new instance of the <see cref="LogViewModel" /> class.
      /// </summary>
      /// <param name="commandFactoryService">
      ///    A command factory service used to create the commands for the UI. This parameter is
      ///    used for decoupling commands from the view model.
      /// </param>
      public LogViewModel(ICommandFactoryService commandFactoryService, IFileStorageService fileStorageService)
      {
         _commandFactoryService = commandFactoryService;
         _fileStorageService = fileStorageService;

         // The initial load runs before any command exists, so the page shows the current log as
         // soon as the view model is built.
         Title = "Log";
         Entries = new ObservableCollection<LogEntry>();
         LoadEntries();

         ClearCommand = _commandFactoryService.Create(() =>
         {
            // The log is cleared first and then re-read, so the list shows whatever the log holds
            // afterwards instead of the stale entries.
            Log.Instance.ClearEntries();
            LoadEntries();
         });

         ExportCommand = _commandFactoryService.Create(ExportLog);

         FilterCommand = _commandFactoryService.Create(() =>
         {
            // Filtering always starts from the full log, not from the shown Entries, so a text
            // filter replaces a type filter rather than narrowing it.
            var entries = GetLogMessagesFromLog();
            if (string.IsNullOrEmpty(FilterContent))
            {
               // everything is shown
               FillLogEntriesFromLogMessages(entries);
            }
            else
            {
               // Matching is a case-sensitive substring test on the message content.
               var results = entries.Where(message => message.Content.Contains(FilterContent)).ToList();
               FillLogEntriesFromLogMessages(results);
            }
         });

         // Reset reloads every entry but leaves FilterContent as typed.
         ResetCommand = _commandFactoryService.Create(LoadEntries);

         FilterTestAutomationLogsCommand = _commandFactoryService.Create(() =>
         {
            const LogMessageType TestAutomationPriority = LogMessageType.TestAutomation;
            FilterByLogType(TestAutomationPriority);
         });
      }

      private void ExportLog()
      {
         IPermissionManager permissionManager = Locator.Current.Resolve<IPermissionManager>();
         // Exporting only starts the permission request. The file is written later, in the
         // callback, and only when permission is granted.
         permissionManager.AskPermission(EnumPermission.Storage, HandlePermissionResult);
      }

      private void HandlePermissionResult(object sender, RequestPermissionResultArgs e)
      {
         if (!e.IsPermissionGranted)
         {
            return;
         }

         // The export re-reads the whole log, so it ignores any active filter.
         var entries = GetLogMessagesFromLog();
         StringBuilder sb = new StringBuilder();
         foreach (var logMessage in entries)
         {
            sb.AppendLine(logMessage.ToString());
         }

         // The local timestamp (yyyyMMdd_HHmmss) plus a new GUID gives every export its own file
         // name, even when two exports fall within the same second.
         _fileStorageService.StoreTextToDownloadFolder(
            $"AppLog_{DateTime.Now:yyyyMMdd_HHmmss}_{Guid.NewGuid()}.txt",
            sb.ToString());
      }

      private void FilterByLogType(LogMessageType type)
      {
         var entries = GetLogMessagesFromLog().Where(x => x.Type.Equals(type));
         FillLogEntriesFromLogMessages(entries);
      }

      /// <summary>
      /// Replaces the shown entries with the given messages, newest first. A null sequence leaves
      /// Entries as it was.
      /// </summary>
      private void FillLogEntriesFromLogMessages(IEnumerable<LogMessage> logMessages)
      {
         if (logMessages is null)
         {
            return;
         }

         // Messages that give equal LogEntry objects collapse into one entry.
         var logEntries = new HashSet<LogEntry>();
         foreach (var logMessage in logMessages.OrderByDescending(e => e.Timestamp))
         {
            logEntries.Add(new LogEntry(logMessage));
         }

         // A new collection is assigned instead of changing the old one, so the Entries setter
         // raises a single property change for the whole list.
         Entries = new ObservableCollection<LogEntry>(logEntries);
      }

      /// <summary>
      ///    This method is responsible for loading log entries.
      /// </summary>
      private void LoadEntries()
      {
         var entries = GetLogMessagesFromLog();
         FillLogEntriesFromLogMessages(entries);
      }

      /// <summary>
      /// Reads the log. A failure never reaches the caller: the exception text comes back as a
      /// single Error message so it shows in the list, and the debugger breaks here when one is
      /// attached.
      /// </summary>
      private static IEnumerable<LogMessage> GetLogMessagesFromLog()
      {
         try
         {
            return Log.Instance.GetAllEntries();
         }
         catch (Exception e)
         {
            if (Debugger.IsAttached)
            {
               Debugger.Break();
            }

            List<LogMessage> list = new List<LogMessage>();
            var error = new LogMessageBuilder().WithMessage(e.ToString()).WithLogMessageType(LogMessageType.Error)
               .Build();
            list.Add(error);
            return list;
         }
      }

      /// <inheritdoc />
      public void NavigatedTo(BaseNavigationArgs arg)
      {
      }

      /// <inheritdoc />
      public void NavigateFrom(BaseNavigationArgs arg)
      {
      }
   }
}
