/*
 * Base class for every chat item. Each instance gets a new Guid, a UTC creation time, its source
 * and session type, and it starts active. Subclasses supply the element type and read date.
 * ChatSession later stamps SessionId, ReadStatus and ReadDate.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DRALADEX.DigitalAssistant.Chat.Enums;
using Xamarin.Forms;

namespace DRALADEX.DigitalAssistant.Chat
{
	public abstract class ChatElement
	{
		public Guid Id { get; }
		public Guid SessionId { get; set; }

		public abstract ChatElementType Type { get; }
		public ChatElementSource Source { get; }
		public SessionType SessionType { get; }
		public string EasyName => $"{GetType().Name}.{Source}";
		public string EasySource => $"{Source}" ?? "";

		public bool IsActive { get; set; }

		public ICommand InteractionCommand { get; }
		public Func<ChatElement, Task> Interaction { get; set; }

		public ReadStatus ReadStatus { get; set; }
		public DateTime CreationDate { get; }
		public abstract DateTime ReadDate { get; set; }

		protected ChatElement(ChatElementSource source, SessionType sessionType)
		{
			Id = Guid.NewGuid();
			CreationDate = DateTime.UtcNow;
			Source = source;
			SessionType = sessionType;
			IsActive = true;
			// RunInteraction reads Interaction only when the command runs, so a delegate set after
			// construction still takes effect; with none set, a tap does nothing.
			InteractionCommand = new Command(async (x) => await RunInteraction(x));
		}

		private async Task RunInteraction(object obj) // required for command binding
		{
			if (Interaction != null) await Interaction(this);
		}
	}
}
