/*
 * Shows this button only when the build settings enable the debug menu. Two clicks less than a
 * quarter second apart destroy the board and restart play.
 */
using UnityEngine;

namespace AldeTix
{
  public class DebugReplayButton : MonoBehaviour
  {
    private const float DOUBLE_CLICK_MAX_INTERVAL = 0.25f;

    private float timeSinceLastClick = -1;

    void Awake()
    {
      this.gameObject.SetActive(Scripts.BuildSettings.GetSettings().build.showDebugMenu);
    }

    public void OnClick()
    {
      if (timeSinceLastClick >= 0f && timeSinceLastClick < DOUBLE_CLICK_MAX_INTERVAL)
      {
        timeSinceLastClick = -1;
        Contexts.sharedInstance.gameState.CreateEntity().isDestroyBoard = true;
        GameManager.Instance.OnPlayPressed();
      }
      // Every click, including one that triggers, restarts the timer with a small positive value
      // so Update counts it. A third quick click therefore triggers again.
      timeSinceLastClick = 0.001f;

    }

    void Update()
    {
      if (timeSinceLastClick >= 0)
      {
        timeSinceLastClick += Time.deltaTime;
      }
    }
  }
}
