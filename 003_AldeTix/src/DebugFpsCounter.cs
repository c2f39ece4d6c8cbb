using AldeTix.Scripts;
using UnityEngine;

/// <summary>
/// Displays the framerate at the top right corner of the screen.
///
/// Based on the FPS counter of UnityGems.
///
/// Usage: Instantiate this at some point in the application (typically on startup)
///        and hook it to persist across scenes.
///
///        Note: This is currently using legacy Unity UI. But due to limited support is quite lagweight for debug implementation.
///              It could be replaced by a TMP_Text and Canvas which would probably be cleaner.
/// </summary>
public class DebugFpsCounter : MonoBehaviour
{
  private const float OFFSET_X = -5;
  private const float OFFSET_Y = 5;
  private const float RELATIVE_FONT_SIZE = 0.03f;
  private const float CURRENT_FRAMERATE_RELATIVE_TEXT_SIZE = 1f;
  private const float TARGET_FRAMERATE_RELATIVE_TEXT_SIZE = 0.65f; // relative to current framerate text size

  [SerializeField] private int SamplesNum = 15;

  private int   lastSampleIndex;
  private float sampleSumTime;
  private float averageFps;

  private void Awake()
  {
    // When showFPS is off, the object is deactivated, so its Update and OnGUI never run.
    if (!BuildSettings.GetSettings().build.showFPS)
    {
      // Disable object in non-dev builds. This allows to ship all debug related object in the prefab and toggle in the build settings
      // If hiding proves to be problematic, there is an alternative solution to completely skip the instantiating step of debug objects
      gameObject.SetActive(false);
      return;
    }

    // Debug framerate object should be persistent across scenes
    DontDestroyOnLoad(gameObject);
  }

  private void Update()
  {
    lastSampleIndex++;

    // Unscaled time keeps the counter right when timeScale is paused or slowed.
    sampleSumTime += Time.unscaledDeltaTime;

    if (lastSampleIndex >= SamplesNum)
    {
      // Averages over SamplesNum frames; for example, 15 frames in 0.25 seconds gives 60 fps. The
      // value updates once per batch.
      averageFps   = 1.0f / (sampleSumTime / SamplesNum);
      lastSampleIndex = 0;
      sampleSumTime      = 0;
    }
  }

  private void OnGUI()
  {
    DisplayFps(averageFps);
  }

  private void DisplayFps(float fps)
  {
    GUIStyle style = new GUIStyle
    {
      alignment = TextAnchor.UpperRight,
      fontSize  = Mathf.FloorToInt(Screen.height * RELATIVE_FONT_SIZE),
      fontStyle = FontStyle.Bold
    };

    // Display current and target framerate (target shows only once APS is set somewhere)
    // HACK: Utilizing rich text size tags to combine two text styles in one label
    string text = string.Format(
      "<size={2}>{0:0.}</size><size={3}> / {1}</size>", 
      fps, 
      Application.targetFrameRate,
      style.fontSize * CURRENT_FRAMERATE_RELATIVE_TEXT_SIZE,
      style.fontSize * TARGET_FRAMERATE_RELATIVE_TEXT_SIZE);

    Rect rect = new Rect(OFFSET_X, OFFSET_Y, Screen.width, style.fontSize);
    style.normal.textColor = Color.black;

    GUI.Label(rect, text, style);

    // Offset position for second label to create bold text effect
    rect.position = new Vector2(rect.position.x, rect.position.y - style.fontSize * 0.1f);

    style.normal.textColor = Color.white;

    GUI.Label(rect, text, style);
  }
}
