/*
 * Implements IAnimationController by switching between alternative child objects with no timed
 * transitions. The Play methods just call Show and Hide, so no show or hide animation is ever
 * reported as playing. Custom animations are fired as triggers on the first Animator found on this
 * object or its children.
 */
using System.Linq;
using UnityEngine;
using AldeTix.Scripts.MapObjects;

public class GameObjectActivationAnimationController : MonoBehaviour, IAnimationController
{
    public GameObject[] versions;
    private Animator animator;

    /// <summary>
    /// Cached after the first successful lookup; while none is found, each access searches again.
    /// </summary>
    private Animator Animator
    {
        get
        {
            if (animator == null)
            {
                animator = GetComponentInChildren<Animator>();
            }
            return animator;
        }
    }

    void Awake()
    {
        var fullPath = name;
        Transform parent = transform.parent;
        while (parent != null)
        {
            fullPath = parent.name + "/" + fullPath;
            parent = parent.parent;
        }
        for (int i = 0; i < versions.Length; i++)
        {
        }
    }

    #region IAnimationController implementation

    public void PlayShow(int versionToShow)
    {
        Show(versionToShow);
    }

    public void PlayHide()
    {
        Hide();
    }

    /// <summary>
    /// Activates only versions[versionToShow]; an out-of-range index leaves every version inactive.
    /// </summary>
    public void Show(int versionToShow)
    {
        for (int i = 0; i < versions.Length; i++)
        {
            versions[i].SetActive(versionToShow == i);
        }
    }

    public void Hide()
    {
        foreach (var go in versions)
        {
            go.SetActive(false);
        }
    }

    public bool ShowHideAnimationIsPlaying()
    {
        return false;
    }

    public void PlayCustomAnimation(string animationKey)
    {
        if (Animator == null)
        {
            return;
        }

        // A missing trigger name is logged, but SetTrigger is still called.
        var animation = Animator.parameters.Count(x => x.name.Equals(animationKey));
        if (animation == 0)
        {
            Debug.LogError(string.Format("MapObjectAnimationController: Animation key doesn't exist: '{0}', GameObject: '{1}'", animationKey, this.gameObject.name));
        }
        Animator.SetTrigger(animationKey);
    }

    #endregion
}
