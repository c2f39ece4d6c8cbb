/*
 * Shrinks the button to 90% scale over 0.1 seconds on press and restores full scale on release. It
 * kills any running tween first, so the press and release animations never overlap.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class BriefingBoosterButton : BaseButton {
  
    void Start() {
        downEvent += SetPressedState;
        upEvent += SetReleasedState;

    }
    
    void SetPressedState() {
        button.transform.DOKill();
        button.transform.DOScale(0.9f, 0.1f);
    }
    
    void SetReleasedState() {
        button.transform.DOKill();
        button.transform.DOScale(1f, 0.1f);
    }
}
