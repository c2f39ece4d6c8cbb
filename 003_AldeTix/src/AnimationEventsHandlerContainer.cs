/*
 * Lets an object share one configured AnimationEventsHandler. In Awake it clones the referenced
 * handler, clears the clone's attach points, copies every instance field into itself by
 * reflection, then destroys the clone. Awake runs before Start, so the inherited Start then finds
 * attach points among this object's own children.
 */
using System.Reflection;
using UnityEngine;

public class AnimationEventsHandlerContainer : AnimationEventsHandler
{
    public AnimationEventsHandler animationEventsHandler;

    private void Awake()
    {
        if(animationEventsHandler == null)
        {
            Debug.LogError("Animation Event Handler GameObject is missing from " + gameObject.name + ", Animation Events Will Not Work for this object!");
            return;
        }


        // Instantiate the animtion events handler and inherit its values and so we only have 1 per animations
        var obj = Instantiate<AnimationEventsHandler>(animationEventsHandler);
        obj.ValidAttchPoints.Clear();
        CopyClassValues(obj, this);


        Destroy(obj.gameObject);
    }


    void CopyClassValues(AnimationEventsHandler sourceComp, AnimationEventsHandler targetComp)
    {
        // Field values are assigned by reference, so the copied lists are the clone's list
        // objects.
        var fields = sourceComp.GetType().GetFields(
            BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        foreach (var field in fields)
        {
            var srcVal = field.GetValue(sourceComp);
            field.SetValue(targetComp, srcVal);
        }
    }
}
