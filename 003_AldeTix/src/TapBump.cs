/*
 * Plays a short scale punch on each listed transform when the tap gesture fires. The tap is
 * skipped while the quests tool is playing or while a previous punch is still running.
 */
using System.Collections.Generic;
using DG.Tweening;
using AldeTix.Services;
using UnityEngine;
using TouchScript.Gestures;
using Selrolor.AldeTix.QuestsTool;

public class TapBump : MonoBehaviour
{
    public List<Transform> TransformsToBump;
    public TapGesture TapGesture;

    private readonly List<Tween> tweens = new List<Tween>();

    private void OnEnable()
    {
        TapGesture.Tapped += Bump;
    }

    private void OnDisable()
    {
        TapGesture.Tapped -= Bump;
    }

    private void Bump(object sender, System.EventArgs e)
    {
        if (QuestsTool.Instance.IsPlaying) return;
        
        // A single tween still playing cancels the whole bump, so taps during a punch are ignored.
        foreach (var t in tweens)
        {
            if (t.IsPlaying()) return;
        }

        tweens.Clear();
        foreach (var t in TransformsToBump)
        {
             // Each bump starts from unit scale, so with a punch of 0.05 the transforms swing
             // around 1 and peak near 1.05.
             t.localScale = Vector3.one; 
        }

        float punchScale = ServiceRegistry.Get<MapObjectService>().GetSO().MemeberOnBumpPunchScale;
        foreach (var t in TransformsToBump)
        {
            Tween tween = t.DOPunchScale(new Vector3(punchScale, punchScale, punchScale), 0.25f, 5, 0.7f);
            tweens.Add(tween);
        }
    }
}
