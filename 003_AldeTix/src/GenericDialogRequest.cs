/*
 * Describes one generic dialog: its texts, yes and no callbacks, and a mode. It is sent to
 * listeners through the static Event.
 */
using System;
public class GenericDialogRequest
{
    public enum DialogMode
    {
        None,
        YesNo,
        YesClose
    }
    public static Action<GenericDialogRequest> Event;

    public string TitleText;
    public string MessageText;
    public string YesText;
    public string NoText;
    public Action OnYes;
    public Action OnNo;
    public DialogMode Mode;
}
