/*
 * Provides the controller-connection handling shared by every platform, built on Rewired events.
 * Start subscribes to the connect, disconnect and pre-disconnect events. Update waits until
 * Rewired is ready, then subscribes to last-active changes, finds a first controller for player 0
 * and disables itself. When ShouldPauseForDisconnection allows it, a disconnect pauses the game by
 * setting time scale to zero and showing a dialogue, and a joystick connect undoes that pause.
 * Subclasses add platform behaviour by overriding the virtual hooks.
 */
using System.Xml.Serialization;
using MaterialUI;
using Rewired;
using Rewired.Integration.UnityUI;
using Rewired.UI.ControlMapper;
using UnityEngine;
using UnityEngine.Scripting;

public class BasePlatformController : MonoBehaviour, IPlatformElement
{
	[System.Serializable]
	public class RumbleController
	{
		public enum RumbleStrength
		{
			Weak,
			Strong
		}

		/// <summary>
		/// The values are single bits so motors combine with |. For example, the default LeftMain |
		/// RightMain is 0x3, and LeftMain | RightTrigger is 0x9.
		/// </summary>
		public enum Motors
		{
			LeftMain = 0x1,
			RightMain = 0x2,
			LeftTrigger = 0x4,
			RightTrigger = 0x8
		}

		public RumbleStrength m_Strength;

		public float m_Duration = 0.5f;

		public Motors m_Motors = Motors.LeftMain | Motors.RightMain;
	}

	/// <summary>
	/// Only ever reset to 0, in Cleanup.
	/// </summary>
	protected int m_ControllersPollingDueToDisconnect;

	/// <summary>
	/// Player 0's controller helper, cached by GetLastActive. GetValidControllerOfType and
	/// GetControllerOfType read it without a null check, so GetLastActive must have succeeded
	/// first.
	/// </summary>
	protected Player.ControllerHelper m_controllers;

	protected Controller m_lastConnectedController;

	private bool m_bCachedControllers;

	private bool m_bCachedInitialConnected;

	private bool m_bSubscribedToChangeEvent;

	/// <summary>
	/// Gates the disconnect pause. It is false by default and subclasses set it.
	/// </summary>
	protected bool m_bAllowControllerDisconnectDialogue;

	/// <summary>
	/// Time scale in effect before a disconnect pause, restored when a controller reconnects.
	/// </summary>
	protected float m_prePauseTimeScale;

	protected DialogAlert m_errorDialogue;

	/// <summary>
	/// True while paused for a disconnect. It blocks a second pause and tells OnControllerConnected
	/// to unpause.
	/// </summary>
	protected bool m_bControllerDisconnected;

	protected bool m_bControllerVibrationEnabled = true;

	internal virtual void Start()
	{
		ReInput.ControllerConnectedEvent += OnControllerConnected;
		ReInput.ControllerDisconnectedEvent += OnControllerDisconnected;
		ReInput.ControllerPreDisconnectEvent += OnControllerPreDisconnected;
		// If Rewired is not ready yet, Update makes this subscription later.
		if (ReInput.isReady)
		{
			ReInput.controllers.AddLastActiveControllerChangedDelegate(OnActiveControllerChanged);
			m_bSubscribedToChangeEvent = true;
		}
	}

	internal virtual void OnDestroy()
	{
		ReInput.ControllerConnectedEvent -= OnControllerConnected;
		ReInput.ControllerDisconnectedEvent -= OnControllerDisconnected;
		ReInput.ControllerPreDisconnectEvent -= OnControllerPreDisconnected;
		if (ReInput.isReady)
		{
			ReInput.controllers.RemoveLastActiveControllerChangedDelegate(OnActiveControllerChanged);
		}
	}

	internal void Update()
	{
		if (!ReInput.isReady)
		{
			return;
		}
		if (!m_bSubscribedToChangeEvent)
		{
			ReInput.controllers.AddLastActiveControllerChangedDelegate(OnActiveControllerChanged);
			m_bSubscribedToChangeEvent = true;
		}
		// GetLastActive runs first and caches m_controllers, which GetControllerOfType needs. If
		// there is no last-active controller, the first joystick is used instead.
		if (!m_bCachedInitialConnected)
		{
			m_lastConnectedController = GetLastActive();
			m_bCachedInitialConnected = m_lastConnectedController != null;
			if (!m_bCachedInitialConnected)
			{
				m_lastConnectedController = GetControllerOfType(ControllerType.Joystick);
				m_bCachedInitialConnected = m_lastConnectedController != null;
			}
			m_bCachedInitialConnected = m_lastConnectedController != null;
			if (m_bCachedInitialConnected)
			{
				// Disabling stops Update, while the event handlers subscribed in Start keep
				// firing.
				base.enabled = false;
			}
		}
	}

	protected virtual void OnControllerConnected(ControllerStatusChangedEventArgs args)
	{
		// Every connected device is remembered, but only a joystick can end a disconnect pause.
		m_lastConnectedController = args.controller;
		if(args.controllerType!=ControllerType.Joystick){
			return;
		}
		if (m_bControllerDisconnected)
		{
			UnpauseForControllerConnect();
		}
	}

	protected virtual void OnControllerDisconnected(ControllerStatusChangedEventArgs args)
	{
		if (ShouldPauseForDisconnection())
		{
			PauseForControllerDisconnect();
		}
	}

	protected virtual void OnControllerPreDisconnected(ControllerStatusChangedEventArgs args)
	{
	}

	protected virtual void OnActiveControllerChanged(Controller controller)
	{
	}

	public virtual bool IsControllerDisconnected(Player player)
	{
		return false;
	}

	public virtual Controller GetDisconnectedControllerForRewiredPlayer(int rewiredPlayerID)
	{
		return null;
	}

	protected virtual bool ShouldPauseForDisconnection()
	{
		// Pauses only when the dialogue is allowed, no pause is active and no joystick remains.
		// For example, unplugging one of two pads leaves JoystickCount at 1, so there is no pause.
		return m_bAllowControllerDisconnectDialogue && !m_bControllerDisconnected && InputWrapper.JoystickCount == 0;
	}

	public virtual void Cleanup()
	{
		m_ControllersPollingDueToDisconnect = 0;
		m_bControllerVibrationEnabled = false;
	}

	protected virtual void UnpauseForControllerConnect()
	{
		m_bControllerDisconnected = false;
		Time.timeScale = m_prePauseTimeScale;
		if (m_errorDialogue != null)
		{
			m_errorDialogue.Hide();
			// Cleared so that a later unpause does not hide the same dialogue again.
			m_errorDialogue = null;
		}
	}

	protected virtual void PauseForControllerDisconnect()
	{
		m_bControllerDisconnected = true;
		m_prePauseTimeScale = CachedData.timeScale;
		Time.timeScale = 0f;
		m_errorDialogue = ErrorDialogueHandler.GetInstance().ShowDialogue(ErrorDialogueHandler.ErrorType.Pause_ControllerDisconnected, null);
	}

	public Rewired.Controller GetLastConnected()
	{
		return m_lastConnectedController;
	}

	public Rewired.Controller GetValidControllerOfType(Rewired.ControllerType type)
	{
		switch (type)
		{
		case Rewired.ControllerType.Joystick:
			// Returns the first joystick that is non-null, enabled and connected, or null if there
			// is none. For example, with pad 0 disabled and pad 1 connected, it returns pad 1.
			for (int i = 0; i != m_controllers.joystickCount; i++)
			{
				var joystick = m_controllers.Joysticks[i];
				if (joystick != null && joystick.enabled && joystick.isConnected)
				{
					return joystick;
				}
			}
			return null;
		case Rewired.ControllerType.Keyboard:
		{
			if (m_controllers.hasKeyboard)
			{
				Rewired.Keyboard keyboard = m_controllers.Keyboard;
				if (keyboard.enabled && keyboard.isConnected)
				{
					return keyboard;
				}
			}
			return null;
		}
		case Rewired.ControllerType.Mouse:
		{
			if (m_controllers.hasMouse)
			{
				Rewired.Mouse mouse = m_controllers.Mouse;
				if (mouse.enabled && mouse.isConnected)
				{
					return mouse;
				}
			}
			return null;
		}
		case Rewired.ControllerType.Custom:
			for (int i = 0; i != m_controllers.customControllerCount; i++)
			{
				var customController = m_controllers.CustomControllers[i];
				if (customController != null && customController.enabled && customController.isConnected)
				{
					return customController;
				}
			}
			return null;
		default:
			return null;
		}
	}

	public Rewired.Controller GetControllerOfType(Rewired.ControllerType type)
	{
		switch (type)
		{
		case Rewired.ControllerType.Joystick:
			// Unlike GetValidControllerOfType, this ignores enabled and connected state and simply
			// returns entry 0.
			if (m_controllers.joystickCount != 0)
			{
				return m_controllers.Joysticks[0];
			}
			return null;
		case Rewired.ControllerType.Keyboard:
			if (m_controllers.hasKeyboard)
			{
				return m_controllers.Keyboard;
			}
			return null;
		case Rewired.ControllerType.Mouse:
			if (m_controllers.hasMouse)
			{
				return m_controllers.Mouse;
			}
			return null;
		case Rewired.ControllerType.Custom:
			if (m_controllers.customControllerCount != 0)
			{
				return m_controllers.CustomControllers[0];
			}
			return null;
		default:
			return null;
		}
	}

	public Rewired.Controller GetLastActive()
	{
		// Before Rewired is ready this returns null without caching, so the next call tries again.
		if (!m_bCachedControllers)
		{
			if (!ReInput.isReady)
			{
				return null;
			}
			m_controllers = ReInput.players.GetPlayer(0).controllers;
			m_bCachedControllers = true;
		}
		return m_controllers.GetLastActiveController();
	}
}
