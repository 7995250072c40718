/*
 * A lazily created singleton that opens a MaterialUI alert for a controller disconnection. It
 * passes the caller's action as the confirm callback and returns the alert so the caller can keep
 * hold of it.
 */
using System;
using MaterialUI;

/// <summary>
/// Shows the game's error and pause dialogues; confirming one runs the caller's action.
/// </summary>
public class ErrorDialogueHandler
{
    public enum ErrorType
    {
        Pause_ControllerDisconnected,
        Pause_PausedDueToControllerDisconnection
    }

    private static ErrorDialogueHandler s_instance;

    public static ErrorDialogueHandler GetInstance()
    {
        if (s_instance == null)
        {
            s_instance = new ErrorDialogueHandler();
        }
        return s_instance;
    }

    public DialogAlert ShowDialogue(ErrorType type, Action onConfirm)
    {
        // Pause_PausedDueToControllerDisconnection gets the text offering a return to the main
        // menu. Pause_ControllerDisconnected and any other value fall to the default text.
        switch (type)
        {
            case ErrorType.Pause_PausedDueToControllerDisconnection:
                // The message and title are literal English and only the button label is
                // localised. Going back to the main menu happens only if onConfirm does it.
                return DialogManager.ShowAlert("The game is paused because the controller was disconnected. Reconnect it to carry on, or confirm to return to the main menu.",
                    onConfirm, I2.Loc.ScriptLocalization.Buttons.OKAY, "Controller disconnected", MaterialIconHelper.GetIcon(MaterialIconEnum.WARNING), null, null);
            default:
                return DialogManager.ShowAlert("The controller was disconnected. Reconnect it to carry on.",
                    onConfirm, I2.Loc.ScriptLocalization.Buttons.OKAY, "Controller disconnected", MaterialIconHelper.GetIcon(MaterialIconEnum.WARNING), null, null);
        }
    }
}
