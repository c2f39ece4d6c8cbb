/*
 * Scrollbar that resets its handle size to zero on Awake and every LateUpdate.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ChefScrollBar : Scrollbar {
    protected override void Awake()
    {
        base.Awake();

        size = 0.00f;
    }

    protected void LateUpdate()
    {
        size = 0.00f;
    }
}
