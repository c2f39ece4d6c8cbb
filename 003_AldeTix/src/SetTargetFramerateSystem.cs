/*
 * Sets the application's frame rate to the highest rate among all current framerate requests, and
 * never below the default rate. It recomputes the rate once at startup and again whenever a
 * request is added or removed.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class SetTargetFramerateSystem : ReactiveSystem<VariableFramerateEntity>, IInitializeSystem
{
    private readonly VariableFramerateContext VariableFramerateContext;
    private readonly IGroup<VariableFramerateEntity> requestsGroup;
    private readonly List<VariableFramerateEntity> buffer;

    public SetTargetFramerateSystem(Contexts contexts) : base(contexts.variableFramerate)
    {
        VariableFramerateContext = contexts.variableFramerate;

        requestsGroup = VariableFramerateContext.GetGroup(VariableFramerateMatcher.FramerateRequest);
        buffer = new List<VariableFramerateEntity>();
    }

    public void Initialize()
    {
        Do();
    }

    protected override ICollector<VariableFramerateEntity> GetTrigger(IContext<VariableFramerateEntity> context)
    {
        return context.CreateCollector(VariableFramerateMatcher.FramerateRequest.AddedOrRemoved());
    }

    protected override bool Filter(VariableFramerateEntity entity)
    {
        // Every collected entity passes, including those whose request was just removed, because
        // the rate is rebuilt from the whole group.
        return true;
    }

    protected override void Execute(List<VariableFramerateEntity> entities)
    {
        Do();
    }

    private void Do()
    {
        // Refills the reused buffer with the current requests.
        requestsGroup.GetEntities(buffer);

        int framerate = VariableFramerateConstants.DefaultFramerate;
        // Requests below the default can't lower the rate. With requests of 30 and 60, the target
        // becomes the larger of 60 and the default.
        foreach (VariableFramerateEntity entity in buffer)
        {
            framerate = Mathf.Max(framerate, entity.framerateRequest.Value);
        }

        // Settings are written only when the computed rate differs from the current target.
        if (framerate != Application.targetFrameRate)
        {
            QualitySettings.vSyncCount = 1;
            Application.targetFrameRate = framerate;
        }
    }
}
