/*
 * Runs a screen that reads and sets digital-assistant state on a hearing instrument through the
 * hi-command queue. The constructor has the command factory turn five methods into bindable
 * commands. Each one builds one hi-command for the right ear side, wraps it in HiCommandArgs and
 * enqueues it. Later the queue calls the matching Received method with the result, which updates a
 * bound string property or a four-band row. The settings-changed toggle is the only one that
 * enqueues with no callback. The four-band rows are created once in the constructor, so replies
 * only fill in their values.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.DigitalAssistant;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
	public class DigitalAssistantServiceViewModel : PropertyChangedHandlerBase
	{
		/// <summary>
		/// Every Get and Toggle method sends its request through this queue, and replies come back
		/// only through the callback attached to each HiCommandArgs.
		/// </summary>
		private IHiCommandQueue _hiCommandQueue;
		private ICommandFactoryService _commandFactoryService;

		/// <summary>
		/// These hold the reply text exactly as ToString gives it, and stay null until a reply
		/// arrives or when the reply result is null.
		/// </summary>
		private string _digitalAssistantIsAvailable;
		private string _digitalAssistantSettingsAreChanged;
		private string _digitalAssistantGuid;

		/// <summary>
		/// Rows are identified by their FourBandLevelMeter name text, which
		/// FourBandLevelMeterReceived compares against the reply's keys.
		/// </summary>
		public ObservableCollection<FourBandLevelDisplayProperty> FourBandLevelMeterValues { get; set; } // ..fill in empty on initialization

		public ICommand GetDigitalAssistantAvailableCommand { get; set; }
		public ICommand ToggleDigitalAssistantSettingsChangedCommand { get; set; }
		public ICommand GetDigitalAssistantSettingsChangedCommand { get; set; }
		public ICommand GetDigitalAssistantGuidCommand { get; set; }
		public ICommand GetFourBandLevelMeterCommand { get; set; }

		public string DigitalAssistantIsAvailable
		{
			get { return _digitalAssistantIsAvailable; }
			set { SetValue(ref _digitalAssistantIsAvailable, value); }
		}

		public string DigitalAssistantSettingsAreChanged
		{
			get { return _digitalAssistantSettingsAreChanged; }
			set { SetValue(ref _digitalAssistantSettingsAreChanged, value); }
		}

		public string DigitalAssistantGuid
		{
			get { return _digitalAssistantGuid; }
			set { SetValue(ref _digitalAssistantGuid, value); }
		}

		public DigitalAssistantServiceViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
		{
			_hiCommandQueue = hiCommandQueue;
			_commandFactoryService = commandFactoryService;
			ResolveCommands();
			FillEmptyFourBandLevelMeterValues();
		}

		/// <summary>
		/// Builds one row for each FourBandLevel enum value except Zero, named by the enum name and
		/// with an empty value. For example, an enum with five values including Zero yields four
		/// rows.
		/// </summary>
		private void FillEmptyFourBandLevelMeterValues()
		{
			FourBandLevelMeterValues = new ObservableCollection<FourBandLevelDisplayProperty>();

			foreach (FourBandLevel fourBandLevel in Enum.GetValues(typeof (FourBandLevel)).Cast<FourBandLevel>())
			{
				if (fourBandLevel == FourBandLevel.Zero)
					continue;

				var fourBandLevelDisplayPproperty = new FourBandLevelDisplayProperty();
				fourBandLevelDisplayPproperty.FourBandLevelMeter = fourBandLevel.ToString();
				fourBandLevelDisplayPproperty.FourBandLevelValue = string.Empty;
				FourBandLevelMeterValues.Add(fourBandLevelDisplayPproperty);
			}
		}

		private void ResolveCommands()
		{
			GetDigitalAssistantAvailableCommand = _commandFactoryService.Create(GetDigitalAssistantAvailable);
			ToggleDigitalAssistantSettingsChangedCommand = _commandFactoryService.Create(ToggleDigitalAssistantSettingsChanged);
			GetDigitalAssistantSettingsChangedCommand = _commandFactoryService.Create(GetDigitalAssistantSettingsChanged);
			GetDigitalAssistantGuidCommand = _commandFactoryService.Create(GetDigitalAssistantGuid);
			GetFourBandLevelMeterCommand = _commandFactoryService.Create(GetFourBandLevelMeter);
		}

		private void GetFourBandLevelMeter()
		{
			IHiCommand hiCommand = new GetFourBandLevelMeterHiCommandBuilder().WithEarSide(EnumEarSide.right).Build();
			// Attaching the callback here means FourBandLevelMeterReceived runs for the reply to
			// this request.
			HiCommandArgs<object> hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(hiCommand).WithCommandProcessedCallback(FourBandLevelMeterReceived).Build();
			_hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
		}

		private void FourBandLevelMeterReceived(HiCommandProcessedArgs<object> obj)
		{
			// A null result has no type, so the type check rejects it too.
			if (obj.CommandResultValue?.GetType() != typeof (FourBandLevelMeter))
				return;

			// Each reported band finds its row by comparing the key's ToString with a row name set
			// from the enum names, and only that row's value text is replaced. Rows missing from
			// the reply keep their earlier text, and each row's setter raises its own change
			// notification, so the view updates even though the collection itself does not change.
			foreach (var fourBandLevel in ((FourBandLevelMeter) obj.CommandResultValue).FourBandLevels)
			{
				FourBandLevelMeterValues.First(x => x.FourBandLevelMeter.Equals(fourBandLevel.Key.ToString())).FourBandLevelValue = fourBandLevel.Value.ToString();
			}
		}

		private void GetDigitalAssistantGuid()
		{
			IHiCommand hiCommand = new GetDigitalAssistantGuidHiCommandBuilder().WithEarSide(EnumEarSide.right).Build();
			HiCommandArgs<object> hiCommandArgs = new HiCommandArgsBuilder().AddHiCommand(hiCommand).WithCommandProcessedCallback(GuidReceived).Build();
			_hiCommandQueue.EnqueueHiCommand(hiCommandArgs);
		}

		/// <summary>
		/// The reply is shown as text only and is never parsed as a Guid, so a null result leaves
		/// it empty.
		/// </summary>
		private void GuidReceived(HiCommandProcessedArgs<object> obj)
		{
			DigitalAssistantGuid = obj.CommandResultValue?.ToString();
		}

		private void GetDigitalAssistantSettingsChanged()
		{
			IHiCommand hiCommand = new GetDigitalAssistantSettingsChangedHiCommandBuilder().WithEarSide(EnumEarSide.right).Build();
			HiCommandArgs<object> digitalAssistantCommandArgs = new HiCommandArgsBuilder()
				.AddHiCommand(hiCommand)
				.WithCommandProcessedCallback(DigitalAssistantSettingsChangedReceived)
				.Build();
			_hiCommandQueue.EnqueueHiCommand(digitalAssistantCommandArgs);
		}

		/// <summary>
		/// A null result clears the displayed text to null.
		/// </summary>
		private void DigitalAssistantSettingsChangedReceived(HiCommandProcessedArgs<object> obj)
		{
			DigitalAssistantSettingsAreChanged = obj.CommandResultValue?.ToString();
		}

		/// <summary>
		/// The parameter comes from the bound command. Any argument that is not a bool is ignored;
		/// true sends SettingsHaveChanged and false sends SettingsHaveNotChanged.
		/// </summary>
		private void ToggleDigitalAssistantSettingsChanged(object param)
		{
			if (param.GetType() != typeof (bool))
				return;

			var changesOccured = (bool) param;

			var setDigitalAssistantChangedHiCommandBuilder = new SetDigitalAssistantSettingsChangedHiCommandBuilder().WithEarSide(EnumEarSide.right);
			if (changesOccured)
				setDigitalAssistantChangedHiCommandBuilder = setDigitalAssistantChangedHiCommandBuilder.SettingsHaveChanged();
			else
				setDigitalAssistantChangedHiCommandBuilder = setDigitalAssistantChangedHiCommandBuilder.SettingsHaveNotChanged();

			SetDigitalAssistantSettingsChangedHiCommand hiCommand = setDigitalAssistantChangedHiCommandBuilder.Build();
			// No callback is attached, so DigitalAssistantSettingsAreChanged is not refreshed
			// here, and GetDigitalAssistantSettingsChangedCommand must run to read the new state
			// back.
			HiCommandArgs<object> digitalAssistantCommandArgs = new HiCommandArgsBuilder().AddHiCommand(hiCommand).Build();
			_hiCommandQueue.EnqueueHiCommand(digitalAssistantCommandArgs);
		}

		private void GetDigitalAssistantAvailable()
		{
			IHiCommand hiCommand = new GetDigitalAssistantAvailableHiCommandBuilder().WithEarSide(EnumEarSide.right).Build();
			HiCommandArgs<object> digitalAssistantCommandArgs = new HiCommandArgsBuilder().AddHiCommand(hiCommand).WithCommandProcessedCallback(DigitalAssistantAvailableReceived).Build();
			_hiCommandQueue.EnqueueHiCommand(digitalAssistantCommandArgs);
		}

		private void DigitalAssistantAvailableReceived(HiCommandProcessedArgs<object> obj)
		{
			DigitalAssistantIsAvailable = obj.CommandResultValue?.ToString();
		}
	}
}
