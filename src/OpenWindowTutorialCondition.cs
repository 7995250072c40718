using UnityEngine;

public class OpenWindowTutorialCondition : TutorialCondition
{
    public string windowName;
    public bool expectedStatus = true;
    GameObject window;

    public override bool IsMet()
    {
        if (window == null)
        {
            // GameObject.Find only returns active objects, so a window must be open once to be
            // cached; after that its activeSelf is checked directly.
            window = GameObject.Find(windowName);
        }
        if (expectedStatus)
        {
            // Open only counts when the window exists and is active.
            return (window != null && window.activeSelf == expectedStatus);
        }
        else
        {
            // We're expecting the window to be closed: a window that was never found or is inactive counts as closed.
            return (window == null || window.activeSelf == expectedStatus);
        }
    }

}
