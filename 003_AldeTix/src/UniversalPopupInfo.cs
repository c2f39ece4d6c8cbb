/*
 * Popup data component in the State context, with events for any listener, plus its payload: mode,
 * texts, background clickability, and one callback for each button or click.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[State][Event(EventTarget.Any)]
public sealed class UniversalPopupDataComponent : IComponent
{
    public UniversalPopupInfo data;
}

public class UniversalPopupInfo
{
    public UniversalPopupMode Mode;

    public string Title;
    public string Description;

    public string YesText;
    public string NoText;

    /// <summary>
    /// Decides whether a click on the background is handled, which then goes to
    /// OnBackgroundClickEvent.
    /// </summary>
    public bool IsBackgroundClickable;

    public Action OnYesButtonEvent;
    public Action OnNoButtonEvent;
    public Action OnCrossButtonEvent;
    public Action OnBackgroundClickEvent;

    /// <summary>
    /// The numbers are fixed explicitly, so None is also the default value of a new Mode.
    /// </summary>
    public enum UniversalPopupMode
    {
        None = 0,
        YesNo = 1,
        OkCross = 2
    }
}
