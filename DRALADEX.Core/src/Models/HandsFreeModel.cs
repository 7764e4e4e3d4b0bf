/*
 * Holds one hands-free option for display: a fixed state, title, description, image and help
 * command, plus an IsActive flag. Only IsActive can change after construction, and it is routed
 * through the inherited SetValue.
 */
using Component.Contracts.Commands;

using DRALADEX.Core.Services.HandsFree;

namespace DRALADEX.Core.Models;

public class HandsFreeModel : BaseModel
{
	private bool _isActive;

	public HandsFreeState HandsFreeState { get; }
	public string Title { get; }
	public string Image { get; }
	public string Description { get; }
	public ICommand HelpCommand { get; }

	public bool IsActive
	{
		get => _isActive;
		set => SetValue(ref _isActive, value);
	}

	public HandsFreeModel(HandsFreeState handsFreeState, string title, string description, string image, ICommand helpCommand, bool isActive = false)
	{
		HandsFreeState = handsFreeState;
		Title = title;
		Description = description;
		Image = image;
		HelpCommand = helpCommand;
		// Assigned through the property rather than the field, so the initial value also goes
		// through SetValue.
		IsActive = isActive;
	}
}
