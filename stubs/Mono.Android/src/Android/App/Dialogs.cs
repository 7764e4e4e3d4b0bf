// Stand-in for Mono.Android's Android.App.Dialog/AlertDialog: dialogs keep title, message, content, list items and buttons; the
// ones showing are listed so the host can print them, pick their items and press their buttons.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.App
{
    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3,
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }

    public class Dialog : Java.Lang.Object
    {
        private static readonly List<Dialog> _showing = new List<Dialog>();

        public Dialog(Context context)
        {
            Context = context;
        }

        /// <summary>The dialogs on screen, oldest first.</summary>
        public static IReadOnlyList<Dialog> Showing
        {
            get
            {
                lock (_showing)
                {
                    return _showing.ToArray();
                }
            }
        }

        public Context Context { get; }

        public Window Window { get; } = new Window();

        public View ContentView { get; private set; }

        public bool IsShowing { get; private set; }

        public bool Cancelable { get; private set; } = true;

        public bool CanceledOnTouchOutside { get; private set; } = true;

        /// <summary>
        /// Always returns true and ignores featureId; in Android the result says whether the
        /// feature was enabled, and requesting a feature after content has been added throws.
        /// </summary>
        public bool RequestWindowFeature(int featureId) => true;

        public void SetContentView(View view) => ContentView = view;

        public void SetCancelable(bool flag) => Cancelable = flag;

        public void SetCanceledOnTouchOutside(bool cancel) => CanceledOnTouchOutside = cancel;

        public void Show()
        {
            lock (_showing)
            {
                if (!_showing.Contains(this))
                {
                    _showing.Add(this);
                }
            }
            IsShowing = true;
        }

        public void Dismiss()
        {
            lock (_showing)
            {
                _showing.Remove(this);
            }
            IsShowing = false;
        }

        /// <summary>Raised once, when the dialog is cancelled (Cancel), before it is dismissed.</summary>
        public event EventHandler CancelEvent;

        private bool _canceled;

        public void Cancel()
        {
            if (!_canceled)
            {
                _canceled = true;
                CancelEvent?.Invoke(this, EventArgs.Empty);
            }
            Dismiss();
        }
    }

    public class AlertDialog : Dialog
    {
        private readonly Dictionary<DialogButtonType, (string Text, EventHandler<DialogClickEventArgs> Handler)> _buttons = new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)>();

        private EventHandler<DialogClickEventArgs> _itemHandler;

        protected AlertDialog(Context context) : base(context)
        {
        }

        public string Title { get; private set; }

        public string Message { get; private set; }

        public IReadOnlyDictionary<DialogButtonType, (string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons => _buttons;

        /// <summary>The dialog's list items (SetItems), in order.</summary>
        public IReadOnlyList<string> Items { get; private set; } = Array.Empty<string>();

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler) => _buttons[(DialogButtonType)whichButton] = (text, handler);

        /// <summary>The user presses a button: its handler runs and the dialog closes.</summary>
        public void Press(DialogButtonType which)
        {
            if (!_buttons.TryGetValue(which, out var button))
            {
                return;
            }
            button.Handler?.Invoke(this, new DialogClickEventArgs((int)which));
            Dismiss();
        }

        /// <summary>The user picks a list item: the list's handler runs with its position and the dialog closes.</summary>
        public void Pick(int which)
        {
            _itemHandler?.Invoke(this, new DialogClickEventArgs(which));
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            private readonly AlertDialog _dialog;

            public Builder(Context context)
            {
                _dialog = new AlertDialog(context);
            }

            public Builder SetTitle(string title)
            {
                _dialog.Title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                _dialog.Message = message;
                return this;
            }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog.Items = items;
                _dialog._itemHandler = handler;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Positive, text, handler);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Negative, text, handler);

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(DialogButtonType.Neutral, text, handler);

            public Builder SetCancelable(bool cancelable)
            {
                _dialog.SetCancelable(cancelable);
                return this;
            }

            private Builder Button(DialogButtonType which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog.SetButton((int)which, text, handler);
                return this;
            }

            /// <summary>
            /// Create and Show hand back the same AlertDialog on every call, whereas Android's
            /// Builder makes a new dialog each time Create or Show is called.
            /// </summary>
            public AlertDialog Create() => _dialog;

            public AlertDialog Show()
            {
                _dialog.Show();
                return _dialog;
            }
        }
    }
}
