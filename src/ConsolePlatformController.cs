/*
 * Console controller handling that allows the disconnect dialogue from Awake onward, so losing
 * every joystick can pause the game; each connect also refreshes the input wrapper.
 */
using System.Xml.Serialization;
using MaterialUI;
using Rewired;
using UnityEngine;
using UnityEngine.Scripting;

public class ConsolePlatformController : BasePlatformController
{
	internal void Awake()
	{
		m_bAllowControllerDisconnectDialogue = true;
	}

	protected override void OnControllerConnected(ControllerStatusChangedEventArgs args)
	{
		base.OnControllerConnected(args);
		InputWrapper.Refresh();
	}

	protected override void OnControllerDisconnected(ControllerStatusChangedEventArgs args)
	{
		base.OnControllerDisconnected(args);
	}
}
