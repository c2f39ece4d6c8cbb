/*
 * Keeps a static reference to the first instance that starts. It hands out the tutorial sequence
 * popup, searching its children, including inactive ones, when no popup is assigned.
 */
using AldeTix.Map.UI;
using UnityEngine;

public class TutorialManager : MonoBehaviour
{
    [SerializeField] private TutorialSequencePopup tutorialSequencePopup;

    public static TutorialManager Instance = null;
    
    /// <summary>
    /// Later instances leave Instance unchanged.
    /// </summary>
    private void Start()
    {
        if (Instance == null)
        {
            Instance = this;
        }
    }

    public TutorialSequencePopup GetTutorialSequencePopup()
    {
        if (tutorialSequencePopup == null)
        {
            tutorialSequencePopup = transform.GetComponentInChildren<TutorialSequencePopup>(true);
        }

        return tutorialSequencePopup;
    }
}
