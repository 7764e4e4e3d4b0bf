/*
 * Exposes three commands that build device commands for the left ear side and place them on a
 * shared command queue. The set command sends the currently selected preset. The two get commands
 * attach callbacks that store the returned value as text in bindable properties. The selectable
 * presets come from the preset enum and are loaded once, when the view model is constructed.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;
using Foundation.Core.Ui.MVVM;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
  public class NaturalFocusViewModel : PropertyChangedHandlerBase
  {
    #region Fields

    private readonly IHiCommandQueue _hiCommandQueue;
    private readonly ICommandFactoryService _commandFactoryService;
    /// <summary>
    /// Holds the preset that the set command sends; it starts at the enum's default value until a
    /// selection is made.
    /// </summary>
    private NaturalFocusStrengthPreset _selectedNaturalFocusStrengtPresethValue;
    private string _naturalFocusAvailable;
    private string _naturalFocusStrengthPreset;

    #endregion

    #region Commands

    public ICommand GetNaturalFocusStrengthPresetCommand { get; set; }

    public ICommand SetNaturalFocusStrengthPresetCommand { get; set; }

    public ICommand GetNaturalFocusAvailableCommand { get; set; }

    #endregion

    #region Ctor

    /// <summary>
    /// Commands and preset values are ready once the constructor returns, so a view can bind to
    /// them as soon as this object exists.
    /// </summary>
    public NaturalFocusViewModel(IHiCommandQueue hiCommandQueue, ICommandFactoryService commandFactoryService)
    {
      this._hiCommandQueue = hiCommandQueue;
      this._commandFactoryService = commandFactoryService;

      this.ResolveCommands();
      this.ResolveValues();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Enum.GetValues lists every preset ordered by its underlying value, so the list follows that
    /// order rather than any display order.
    /// </summary>
    private void ResolveValues()
    {
      var list = Enum.GetValues(typeof(NaturalFocusStrengthPreset)).Cast<NaturalFocusStrengthPreset>();
      NaturalFocuStrengthPresetValues = new ObservableCollection<NaturalFocusStrengthPreset>(list);
    }

    private void ResolveCommands()
    {
      // Each command wraps one private method; the factory decides how the method is invoked.
      GetNaturalFocusAvailableCommand = _commandFactoryService.Create(GetNaturalFocusAvailable);
      GetNaturalFocusStrengthPresetCommand = _commandFactoryService.Create(GetNaturalFocusStrengthPreset);
      SetNaturalFocusStrengthPresetCommand = _commandFactoryService.Create(SetNaturalFocusStrengthPreset);
    }

    /// <summary>
    /// No processed callback is attached, so the NaturalFocusStrengthPreset text does not change
    /// after a set; running the get command reads the value back.
    /// </summary>
    private void SetNaturalFocusStrengthPreset()
    {
      var setNaturalFocusStrengthPresetHiCommand = new SetNaturalFocusStrengthPresetHiCommandBuilder()
                .WithEarSide(EnumEarSide.Left)
                .WithNaturalFocus(SelectedNaturalFocusStrengtPresethValue)
                .Build();
      var args = new HiCommandArgsBuilder()
                .AddHiCommand(setNaturalFocusStrengthPresetHiCommand)
                .Build();
      this._hiCommandQueue.EnqueueHiCommand(args);
    }

    private void GetNaturalFocusStrengthPreset()
    {
      // Both getters target only the left ear side, matching the set command.
      var getNaturalFocusStrengthPresetHiCommand = new GetNaturalFocusStrengthPresetHiCommandBuilder()
                .WithEarSide(EnumEarSide.Left)
                .Build();
      var args = new HiCommandArgsBuilder()
                .AddHiCommand(getNaturalFocusStrengthPresetHiCommand)
                .WithCommandProcessedCallback(NaturalFocusStrengthPresetReceived)
                .Build();
      this._hiCommandQueue.EnqueueHiCommand(args);
    }

    private void NaturalFocusStrengthPresetReceived(HiCommandProcessedArgs<object> obj)
    {
      // The result is shown as text. A null result leaves it empty, since ToString is called
      // null-conditionally.
      NaturalFocusStrengthPreset = obj.CommandResultValue?.ToString();
    }

    private void GetNaturalFocusAvailable()
    {
      var getNaturalFocusAvailableHiCommand = new GetNaturalFocusAvailableHiCommandBuilder()
                .WithEarSide(EnumEarSide.Left)

                .Build();
      var args = new HiCommandArgsBuilder()
                .AddHiCommand(getNaturalFocusAvailableHiCommand)
                .WithCommandProcessedCallback(NaturalFocusAvailableReceived)
                .Build();
      this._hiCommandQueue.EnqueueHiCommand(args);
    }

    private void NaturalFocusAvailableReceived(HiCommandProcessedArgs<object> obj)
    {
      // Handles a null result the same way as the preset callback.
      NaturalFocusAvailable = obj.CommandResultValue?.ToString();
    }

    /// <summary>
    /// Bound selection that SetNaturalFocusStrengthPreset reads when it builds its command.
    /// </summary>
    public NaturalFocusStrengthPreset SelectedNaturalFocusStrengtPresethValue
    {
      get { return _selectedNaturalFocusStrengtPresethValue; }
      set { SetValue(ref _selectedNaturalFocusStrengtPresethValue, value); }
    }

    /// <summary>
    /// Assigned once in ResolveValues during construction.
    /// </summary>
    public ObservableCollection<NaturalFocusStrengthPreset> NaturalFocuStrengthPresetValues { get; set; }

    /// <summary>
    /// Text of the last availability result; null until the first result arrives.
    /// </summary>
    public string NaturalFocusAvailable
    {
      get { return _naturalFocusAvailable; }
      set { SetValue(ref _naturalFocusAvailable, value); }
    }

    public string NaturalFocusStrengthPreset
    {
      get { return _naturalFocusStrengthPreset; }
      set { SetValue(ref _naturalFocusStrengthPreset, value); }
    }

    #endregion

  }
}
