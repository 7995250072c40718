/*
 * Adds PC behaviour to the shared controller handling. A newly connected controller is added to
 * the input wrapper's player, and a disconnect refreshes on-screen prompt text. If the last
 * joystick is lost during play, the game pauses: time stops, the initializer and kitchen builder
 * halt, action 0 is locked and a dialogue is shown. That dialogue either returns to the main menu
 * or is cleared by a reconnect. A successful joystick reassignment skips the pause, and the pause
 * is only allowed while the control mode is Controller.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Rewired;
using Rewired.Integration.UnityUI;
using Rewired.UI.ControlMapper;
using UnityEngine;
using UnityEngine.Scripting;

public class BasePCPlatformController : BasePlatformController
{
	protected class ControllerDisconnectionInfo
	{
		public int m_rewiredPlayerIndex = -1;

		public ControllerType m_disconnectedControllerType = ControllerType.Joystick;

		public int m_controllerID = -1;

		public void Reset()
		{
			m_rewiredPlayerIndex = -1;
			m_disconnectedControllerType = ControllerType.Joystick;
			m_controllerID = -1;
		}
	}

	/// <summary>
	/// Five slots, each filled with a fresh object in Start. IsControllerDisconnected matches a
	/// slot by m_rewiredPlayerIndex, so -1 marks an empty slot.
	/// </summary>
	protected ControllerDisconnectionInfo[] m_controllerDisconnectionInfo = new ControllerDisconnectionInfo[5];

	/// <summary>
	/// Keyed by Rewired player id and read by GetDisconnectedControllerForRewiredPlayer.
	/// </summary>
	protected Dictionary<int, Controller> m_disconnectedPlayerControllers = new Dictionary<int, Controller>();

	internal void Awake()
	{
		// Added here and removed in OnDestroy, so the dialogue gate follows the control mode for
		// this component's lifetime.
		ControllerInterface.OnControlModeChanged += OnControlModeChangedEvent;
	}

	internal override void Start()
	{
		base.Start();
		for (int i = 0; i != m_controllerDisconnectionInfo.Length; i++)
		{
			m_controllerDisconnectionInfo[i] = new ControllerDisconnectionInfo();
		}
	}

	internal override void OnDestroy()
	{
		base.OnDestroy();
		ControllerInterface.OnControlModeChanged -= OnControlModeChangedEvent;
	}

	protected override void OnControllerConnected(ControllerStatusChangedEventArgs args)
	{
		base.OnControllerConnected(args);
		// The controller is added only when Rewired is ready and the wrapper has a controller
		// helper for its player.
		if (ReInput.isReady && InputWrapper.GetPlayersControllers() != null)
		{
			InputWrapper.GetPlayersControllers().AddController(args.controller, false);
			InputWrapper.Refresh();
		}
	}

	protected override void OnControllerDisconnected(ControllerStatusChangedEventArgs args)
	{
		base.OnControllerDisconnected(args);
		RewiredStandaloneInputModule.ForceTextRefresh();
	}

	protected override void OnControllerPreDisconnected(ControllerStatusChangedEventArgs args)
	{
		// Runs before the device is dropped, so the maps are cached while they still exist.
		TextIconManager.CacheControllerMaps();
	}

	protected override void OnActiveControllerChanged(Controller controller)
	{
		InputWrapper.FireControllerUpdate();
	}

	public override bool IsControllerDisconnected(Player player)
	{
		// A null player is reported as disconnected.
		if (player==null)
		{
			return true;
		}
		// Scans all slots and returns true at the first one holding this player's id.
		for (int i = 0; i != m_controllerDisconnectionInfo.Length; i++)
		{
			if (m_controllerDisconnectionInfo[i] != null && m_controllerDisconnectionInfo[i].m_rewiredPlayerIndex == player.id)
			{
				return true;
			}
		}
		return false;
	}

	public override Controller GetDisconnectedControllerForRewiredPlayer(int rewiredPlayerID)
	{
		// Returns null when no controller is stored for the id.
		if (m_disconnectedPlayerControllers.ContainsKey(rewiredPlayerID))
		{
			m_disconnectedPlayerControllers.TryGetValue(rewiredPlayerID, out var result);
			return result;
		}
		return null;
	}

	protected override bool ShouldPauseForDisconnection()
	{
		if (!base.ShouldPauseForDisconnection())
		{
			return false;
		}
		// If another joystick can be taken over, listeners are notified and the game does not
		// pause.
		if (InputWrapper.TryReassignJoystick())
		{
			InputWrapper.FireControllerUpdate();
			return false;
		}

		return true;
	}

	public override void Cleanup()
	{
		base.Cleanup();
		for (int i = 0; i != m_controllerDisconnectionInfo.Length; i++)
		{
			// Reset sets each slot back to -1 ids, which clears every recorded disconnection.
			m_controllerDisconnectionInfo[i].Reset();
		}
	}

	protected override void PauseForControllerDisconnect()
	{
		ControllerInterface controllerInterface = ControllerInterface.GetInstance();
		// Outside the InGame state there is no pause; only the control mode switches to mouse and
		// keyboard.
		if (ApplicationState.IsInState(State.InGame))
		{
			Initializer initializer = Initializer.GetInstance();
			KitchenBuilder kitchenBuilder = KitchenBuilder.GetInstance();
			m_bControllerDisconnected = true;
			// Saves the current time scale so that a reconnect restores it. For example, a scale
			// of 1 comes back as 1 rather than as a fixed value.
			m_prePauseTimeScale = CachedData.timeScale;
			initializer.enabled = false;
			kitchenBuilder.paused = true;
			Time.timeScale = 0f;
			controllerInterface.SetControlMode(ControllerInterface.ControlMode.MouseAndKeyboard);
			// Action 0 stays locked until a reconnect or the dialogue's confirm handler unlocks
			// it.
			InputWrapper.SetActionLocked(0, true);
			// Confirming leaves to the main menu and resets time scale, the action lock and the
			// disconnect flag, since no reconnect will unpause.
			m_errorDialogue = ErrorDialogueHandler.GetInstance().ShowDialogue(ErrorDialogueHandler.ErrorType.Pause_PausedDueToControllerDisconnection, delegate
			{
				ApplicationState.contractCompleted = ContractCompletedStatus.None;
				initializer.levelManager.musicController.FadeOut();
				ApplicationState.returningFromCompletingALevel = false;
				AutomachefSceneManager.LoadMainMenu(0.5f, null);
				Time.timeScale = 1f;
				InputWrapper.SetActionLocked(0, false);
				m_bControllerDisconnected = false;
			});
		}
		else
		{
			controllerInterface.SetControlMode(ControllerInterface.ControlMode.MouseAndKeyboard);
		}
	}

	protected override void UnpauseForControllerConnect()
	{
		// Reverses each step of PauseForControllerDisconnect and switches back to Controller mode.
		m_bControllerDisconnected = false;
		Time.timeScale = m_prePauseTimeScale;
		Initializer.GetInstance().enabled = true;
		KitchenBuilder.GetInstance().paused = false;
		ControllerInterface.GetInstance().SetControlMode(ControllerInterface.ControlMode.Controller);
		InputWrapper.SetActionLocked(0, false);
		if (m_errorDialogue != null)
		{
			m_errorDialogue.Hide();
		}
	}

	private void OnControlModeChangedEvent(ControllerInterface.ControlMode mode)
	{
		// The pause is allowed only in Controller mode, so a player using mouse and keyboard is
		// not paused when a joystick disconnects.
		m_bAllowControllerDisconnectDialogue = mode == ControllerInterface.ControlMode.Controller;
	}
}
