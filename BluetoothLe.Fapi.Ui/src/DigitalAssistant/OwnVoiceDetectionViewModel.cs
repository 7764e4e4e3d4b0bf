/*
 * A view model that reads and writes own-voice-detection settings on both ear sides through a
 * hi-command queue. The constructor stores the queue and command factory, wraps four private
 * methods as bindable ICommands, and fills the strength choices. Each read method builds one
 * hi-command for EnumEarSide.Both, attaches a callback, and enqueues it; the callback stores the
 * result as text in a bindable string. The write method sends the currently selected strength and
 * registers no callback, so nothing reports its outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Ui.MVVM;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Runtime.CompilerServices;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
	public class OwnVoiceDetectionViewModel : PropertyChangedHandlerBase
	{
		private IHiCommandQueue _hiCommandQueue;
		private ICommandFactoryService _commandFactoryService;
		/// <summary>
		/// Backing value for the picker; SetOvdStrength reads it only when the command runs, so
		/// changing the selection alone sends nothing.
		/// </summary>
		private OvdStrength _selectedOvdStrengthValue;
		private string _applicationEnable;
		private string _trainingSuccessful;
		/// <summary>
		/// Text of the last strength read from the device, kept apart from
		/// _selectedOvdStrengthValue: a write does not refresh it, and a read does not change the
		/// selection.
		/// </summary>
		private string _ovdStrength;

		public ICommand GetOvdStrengthCommand { get; set; }
		public ICommand SetOvdStrengthCommand { get; set; }
		public ICommand GetApplicationEnableCommand { get; set; }
		public ICommand GetTrainingSuccessfulCommand { get; set; }

		public OvdStrength SelectedOvdStrengthValue 
		{
			get { return _selectedOvdStrengthValue; }
			set { SetValue (ref _selectedOvdStrengthValue, value); }
		}

		/// <summary>
		/// Filled once in the constructor from Enum.GetValues, so it holds every value OvdStrength
		/// defines and does not change afterwards.
		/// </summary>
		public ObservableCollection<OvdStrength> OvdStrengthValues 
		{
			get;
			set;
		}

		public string ApplicationEnable {
			get {
				return _applicationEnable;
			}
			set { SetValue (ref _applicationEnable, value); }
		}

		public string TrainingSuccessful {
			get {
				return _trainingSuccessful;
			}
			set { SetValue (ref _trainingSuccessful, value); }
		}

		public string OvdStrength {
			get {
				return _ovdStrength;
			}
			set { SetValue (ref _ovdStrength, value); }
		}

		public OwnVoiceDetectionViewModel (IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
		{
			_hiCommandQueue = hiCommandQueue;
			_commandFactoryService = commandFactoryService;

			// Commands are created before the choices are filled; neither step reads what the
			// other sets, so the order does not matter.
			ResolveCommands ();
			ResolveValues ();
		}

		void ResolveValues()
		{
			IEnumerable<OvdStrength> ovdStrengthValues = Enum
				.GetValues (typeof(OvdStrength))
				.Cast<OvdStrength> ();

			OvdStrengthValues = new ObservableCollection<OvdStrength> (ovdStrengthValues);
		}

		void ResolveCommands ()
		{
			GetApplicationEnableCommand = _commandFactoryService.Create (GetApplicationEnable);
			GetOvdStrengthCommand = _commandFactoryService.Create (GetOvdStrength);
			SetOvdStrengthCommand = _commandFactoryService.Create (SetOvdStrength);
			GetTrainingSuccessfulCommand = _commandFactoryService.Create (GetTreainingSuccessful);
		}

		void GetTreainingSuccessful ()
		{
			GetOvdTrainingSuccessfulHiCommand getTrainingSuccessfulHiCommand = new GetOvdTrainingSuccessfulHiCommandBuilder ()
				.WithEarSide (EnumEarSide.Both)
				.Build ();

			HiCommandArgs<Object> args = new HiCommandArgsBuilder ()
				.AddHiCommand (getTrainingSuccessfulHiCommand)
				.WithCommandProcessedCallback (TrainingSuccessfulReceived)
				.Build ();

			_hiCommandQueue.EnqueueHiCommand (args);
		}

		void TrainingSuccessfulReceived (HiCommandProcessedArgs<Object> obj)
		{
			// CommandResultValue is shown as text through a null-conditional ToString, so a null
			// result clears the value.
			TrainingSuccessful = obj.CommandResultValue?.ToString ();
		}

		/// <summary>
		/// There is no completion callback, so to confirm the new strength a caller has to run
		/// GetOvdStrengthCommand afterwards and read OvdStrength.
		/// </summary>
		void SetOvdStrength ()
		{
			SetOvdStrengthHiCommand setOvdEnableHiCommand = new SetOvdStrengthHiCommandBuilder ()
				.WithEarSide (EnumEarSide.Both)
				.WithDetectionStrength (SelectedOvdStrengthValue)
				.Build ();

			HiCommandArgs<Object> args = new HiCommandArgsBuilder ()
				.AddHiCommand (setOvdEnableHiCommand)
				.Build ();

			_hiCommandQueue.EnqueueHiCommand (args);
		}

		void GetOvdStrength ()
		{
			GetOvdStrengthHiCommand getOvdApplicationEnableHiCommand = new GetOvdStrengthHiCommandBuilder ()
				.WithEarSide (EnumEarSide.Both)
				.Build ();

			HiCommandArgs<Object> args = new HiCommandArgsBuilder ()
				.AddHiCommand (getOvdApplicationEnableHiCommand)
				.WithCommandProcessedCallback (OvdStrengthReceived)
				.Build ();

			_hiCommandQueue.EnqueueHiCommand (args);
		}

		void OvdStrengthReceived (HiCommandProcessedArgs<Object> obj)
		{
			// Follows the same null-conditional pattern as TrainingSuccessfulReceived: a null
			// result clears the text instead of throwing.
			OvdStrength = obj.CommandResultValue?.ToString ();
		}

		void GetApplicationEnable ()
		{
			// Asks both ear sides in one command; the callback receives the single
			// CommandResultValue the queue reports for it.
			GetOvdApplicationEnableHiCommand getDashboardValueHiCommandBinaural = new GetOvdApplicationEnableHiCommandBuilder ()
				.WithEarSide (EnumEarSide.Both)
				.Build ();

			HiCommandArgs<Object> args = new HiCommandArgsBuilder ()
				.AddHiCommand (getDashboardValueHiCommandBinaural)
				.WithCommandProcessedCallback (ApplicationEnableReceived)
				.Build ();

			_hiCommandQueue.EnqueueHiCommand (args);
		}

		void ApplicationEnableReceived (HiCommandProcessedArgs<Object> obj)
		{
			// Stores the result as text rather than as a typed flag, so a binding shows exactly
			// what the device reported.
			ApplicationEnable = obj.CommandResultValue?.ToString ();
		}
	}
}
