/*
 * Advances every framerate-request timer by the frame's delta time each frame. It replaces the
 * component so that reactive systems see the new value, and it keeps the duration unchanged.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class TickFramerateRequestsSystem : IExecuteSystem
{
    private readonly IGroup<VariableFramerateEntity> timersGroup;
    private readonly List<VariableFramerateEntity> buffer;

    public TickFramerateRequestsSystem(Contexts contexts)
    {
        timersGroup = contexts.variableFramerate.GetGroup(VariableFramerateMatcher.FramerateRequestTimer);
        buffer = new List<VariableFramerateEntity>();
    }

    public void Execute()
    {
        timersGroup.GetEntities(buffer);
        foreach (VariableFramerateEntity timer in buffer)
        {
            timer.ReplaceFramerateRequestTimer(timer.framerateRequestTimer.Timer + Time.deltaTime, timer.framerateRequestTimer.Duration);
        }
    }
}
