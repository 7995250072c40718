/*
 * The pause menu singleton. The pause action toggles it each frame, and Open and Close can also be
 * called directly. Opening remembers Time.timeScale and then sets it to zero, shows the panel,
 * locks the controller UI and raises events before and after. Closing restores the saved value and
 * undoes the rest.
 */
using System;
using UnityEngine;

/// <summary>
/// The pause menu. The pause action opens and closes it; keyboard pausing can be blocked while a
/// part is in hand. While it is open the game is stopped and the UI is locked.
/// </summary>
public class InGameMenu : MonoBehaviour
{
    private static InGameMenu s_instance;

    public static event Action OnPauseMenuOpening;
    public static event Action OnPauseMenuOpened;
    public static event Action OnPauseMenuClosed;

    public GameObject menuPanel;

    private bool m_bKeyboardPauseBlocked;
    private bool m_bOpen;
    private float m_timeScaleBeforePause;

    public static InGameMenu GetInstance()
    {
        return s_instance;
    }

    internal void Awake()
    {
        if (s_instance == null)
        {
            s_instance = this;
        }
    }

    internal void OnDestroy()
    {
        if (this == s_instance)
        {
            s_instance = null;
        }
    }

    internal void Update()
    {
        // Blocking applies only to the keyboard button; the joystick button still pauses. Either
        // button closes the menu if it is already open.
        if ((InputWrapper.GetButtonDown(InputAction.InGame_Global.Pause_Keyboard) && !m_bKeyboardPauseBlocked)
            || InputWrapper.GetButtonDown(InputAction.InGame_Global.Pause_Joystick))
        {
            if (m_bOpen)
            {
                Close();
            }
            else
            {
                Open();
            }
        }
    }

    public void BlockKeyboardPause()
    {
        m_bKeyboardPauseBlocked = true;
    }

    public void UnblockKeyboardPause()
    {
        m_bKeyboardPauseBlocked = false;
    }

    public bool IsOpen()
    {
        return m_bOpen;
    }

    public void Open()
    {
        // The early return keeps a second Open from overwriting m_timeScaleBeforePause with the 0
        // that this method sets.
        if (m_bOpen)
        {
            return;
        }
        // This event fires before anything changes, so handlers still see the running timeScale
        // and m_bOpen as false.
        if (OnPauseMenuOpening != null)
        {
            OnPauseMenuOpening();
        }
        m_bOpen = true;
        // For example, a timeScale of 2 is stored here and Close puts back 2 rather than 1.
        m_timeScaleBeforePause = Time.timeScale;
        Time.timeScale = 0f;
        if (menuPanel != null)
        {
            menuPanel.SetActive(true);
        }
        ControllerInterface.GetInstance().SetUILocked(true);
        if (OnPauseMenuOpened != null)
        {
            OnPauseMenuOpened();
        }
    }

    public void Close()
    {
        if (!m_bOpen)
        {
            return;
        }
        // Close raises no event before it acts, only OnPauseMenuClosed once the state is restored.
        m_bOpen = false;
        Time.timeScale = m_timeScaleBeforePause;
        if (menuPanel != null)
        {
            menuPanel.SetActive(false);
        }
        ControllerInterface.GetInstance().SetUILocked(false);
        if (OnPauseMenuClosed != null)
        {
            OnPauseMenuClosed();
        }
    }
}
