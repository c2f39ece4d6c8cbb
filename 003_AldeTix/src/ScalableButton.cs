/*
 * Button that shrinks to finalScale while pressed and returns to full size on release.
 */
using UnityEngine;

public class ScalableButton : UIButton
{

    private RectTransform _rectTransform;
    [SerializeField] private float finalScale = .9f;
    void OnEnable()
    {
        downEvent += ScaleDown;
        upEvent += ScaleUp;
        _rectTransform = GetComponent<RectTransform>();
        // Resets to full size on enable, so a button disabled mid-press does not reappear shrunk.
        _rectTransform.localScale = new Vector3(1, 1, 1);
    }

    void OnDisable()
    {
        downEvent -= ScaleDown;
        upEvent -= ScaleUp;
    }

    void ScaleDown()
    {
        // With the default 0.9, the button shows at 90% size while held.
        _rectTransform.localScale = new Vector3(finalScale,finalScale,finalScale);
    }

    void ScaleUp()
    {
        _rectTransform.localScale = new Vector3(1, 1, 1);
    }
}
