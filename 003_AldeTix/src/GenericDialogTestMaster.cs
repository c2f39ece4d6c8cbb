/*
 * Inspector-driven test harness: ticking ShowYesNo, ShowYesClose or Hide shows or hides the
 * referenced dialog directly, logging which button callback fires.
 */
using UnityEngine;

public class GenericDialogTestMaster : MonoBehaviour
{
    public GenericDialogVc vc;

    public string TitleText = "Test Title";
    public string MessageText = "Test Message";
    public string YesText = "Test Yes";
    public string NoText = "Test No";

    public bool ShowYesNo;
    public bool ShowYesClose;
    public bool Hide;

    void Awake()
    {
    }

    void Update()
    {
        if (ShowYesNo)
        {
            vc.Show_YesNo(TitleText, MessageText, YesText, NoText, () =>
            {
                Debug.Log("Yes");
            }, () =>
            {
                Debug.Log("No");
            });
            // Resetting the flag makes each tick of the box act once instead of re-showing the
            // dialog every frame.
            ShowYesNo = false;
        }

        if (ShowYesClose)
        {
            vc.Show_YesClose(TitleText, MessageText, YesText, () =>
            {
                // Yes and close share this one callback in this mode.
                Debug.Log("YesOrClose");
            });
            ShowYesClose = false;
        }

        if (Hide)
        {
            vc.Hide();
            Hide = false;
        }
    }
}
