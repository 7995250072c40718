/*
 * Sets up the PC platform: after base initialisation it adds the PC IO and controller components
 * to this game object, and reports video support and a Base64 device identifier.
 */
using Rewired.Integration.UnityUI;
using Rewired.UI.ControlMapper;
using UnityEngine;
using UnityEngine.Scripting;

public class BasePCPlatform : AbstractPlatform
{
	internal override void Awake()
	{
		base.Awake();
		if (!m_bInitialized)
		{
			m_bInitialized = true;
		}
		IO = base.gameObject.AddComponent<PCPlatformIO>();
		Controller = base.gameObject.AddComponent<BasePCPlatformController>();
	}

	public override bool AreVideosSupported()
	{
		return !SystemInfo.operatingSystem.Contains("Windows 7 ");
	}

	public override string GetUniqueID()
	{
		return System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(SystemInfo.deviceUniqueIdentifier));
	}
}
