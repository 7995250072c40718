// Stand-in for MaterialUI (UI widget library): alert dialogs. What is on screen is printed and kept
// in DialogManager.openDialogs; the player's clicks are stand-in calls on the DialogAlert.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MaterialUI
{
    public class DialogAlert
    {
        readonly Action onAffirmative, onDismissive;
        readonly bool hasDismissiveButton;

        internal DialogAlert(string titleText, string bodyText, string affirmativeButtonText, Action onAffirmative,
            string dismissiveButtonText, Action onDismissive)
        {
            this.titleText = titleText;
            this.bodyText = bodyText;
            this.affirmativeButtonText = affirmativeButtonText;
            this.dismissiveButtonText = dismissiveButtonText;
            this.onAffirmative = onAffirmative;
            this.onDismissive = onDismissive;
            hasDismissiveButton = dismissiveButtonText != null || onDismissive != null;
            isOpen = true;
        }

        public string titleText { get; }
        public string bodyText { get; }
        public string affirmativeButtonText { get; }
        /// <summary>Null when the dialog has no dismissive button.</summary>
        public string dismissiveButtonText { get; }
        public bool isOpen { get; private set; }

        public void Hide()
        {
            isOpen = false;
            DialogManager.openDialogs.Remove(this);
        }

        /// <summary>Stand-in: the player clicks the affirmative button (runs its action, then closes).</summary>
        public void AffirmativeButtonClicked() => Click(onAffirmative, true);

        /// <summary>Stand-in: the player clicks the dismissive button, when the dialog has one.</summary>
        public void DismissiveButtonClicked() => Click(onDismissive, hasDismissiveButton);

        void Click(Action action, bool buttonExists)
        {
            if (!isOpen || !buttonExists) return;
            action?.Invoke();
            Hide();
        }
    }

    public static class DialogManager
    {
        static DialogManager()
        {
            EngineHost.OnReset += () =>
            {
                foreach (var dialog in openDialogs.ToArray()) dialog.Hide();
                openDialogs.Clear();
            };
        }

        /// <summary>Stand-in: the dialogs on screen, oldest first.</summary>
        public static readonly List<DialogAlert> openDialogs = new List<DialogAlert>();

        public static DialogAlert ShowAlert(string bodyText, string titleText, ImageData icon) =>
            Show(new DialogAlert(titleText, bodyText, "OK", null, null, null));

        public static DialogAlert ShowAlert(string bodyText, Action onAffirmativeButtonClicked, string affirmativeButtonText,
            string titleText, ImageData icon, Action onDismissiveButtonClicked = null, string dismissiveButtonText = null) =>
            Show(new DialogAlert(titleText, bodyText, affirmativeButtonText, onAffirmativeButtonClicked,
                dismissiveButtonText, onDismissiveButtonClicked));

        static DialogAlert Show(DialogAlert dialog)
        {
            openDialogs.Add(dialog);
            Console.WriteLine("alert: " + dialog.titleText + ": " + dialog.bodyText);
            return dialog;
        }
    }

    public static class ToastManager
    {
        static ToastManager()
        {
            EngineHost.OnReset += () => shownToasts.Clear();
        }

        /// <summary>Stand-in: every toast shown, in order.</summary>
        public static readonly List<string> shownToasts = new List<string>();

        public static void Show(string content)
        {
            shownToasts.Add(content);
            Console.WriteLine("toast: " + content);
        }
    }
}
