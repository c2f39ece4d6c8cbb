/*
 * Popup data component in the State context, with events for any listener, plus its payload of
 * texts, a closeable flag and a button callback.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[State][Event(EventTarget.Any)]
public sealed class StandardSmallPopupDataComponent : IComponent
{
    public StandardSmallPopupInfo data;
}

public class StandardSmallPopupInfo
{
    public string TitleText;
    public string DescText;
    /// <summary>
    /// New popups can be closed unless this is set to false.
    /// </summary>
    public bool Closeable = true;
    public Action OnButtonEvent;
}
