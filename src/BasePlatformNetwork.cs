/*
 * Default online-access layer that allows everything. Entry checks answer at once with
 * OnlineAccessOK, and access-code queries pass that code back to the caller. Subclasses can queue
 * entry-check callbacks with AddNewOnlineAreaEntryCheckCallback and later deliver one result to
 * all of them with RaiseOnlineAreaEntryCheckCallbacks.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.Scripting;

public class BasePlatformNetwork : MonoBehaviour, IPlatformElement
{
	public enum PlatformNetworkStatus
	{
		Unknown,
		Disconnected,
		Connected
	}

	public enum OnlineAccessErrorCode
	{
		OnlineAccessOK,
		SignedOutOfPlatformService,
		NotConnectedToNet,
		MissingPatch,
		MissingPatchNotInstalled,
		UnderAge,
		NotPremiumPlatformService,
		MiscError,
		UserNoLongerLoggedIn
	}

	public delegate void OnReadyToConnect();

	public delegate void OnNetworkEvent(PlatformNetworkStatus status);

	public delegate void OnlineAreaNewUserEvent();

	public delegate void CancelRequestLeaderboardCallback();

	public delegate void OnlineAreaEntryCheckCallback(bool bAllowedToProgress, OnlineAccessErrorCode returnCode, bool failureHandledPlatformside);

	public delegate void OnlineAreaEntryResponderCallback(OnlineAccessErrorCode error, bool bShowSystemDialogues);

	protected List<OnlineAreaEntryCheckCallback> m_OnlineAreaEntryCheckCallbacks = new List<OnlineAreaEntryCheckCallback>();

	/// <summary>
	/// The pending callbacks are taken and the list cleared before raising, making each callback
	/// one-shot; one added while raising is the first of the next round and starts a new check.
	/// </summary>
	protected void RaiseOnlineAreaEntryCheckCallbacks(bool bAllowedToProgress, OnlineAccessErrorCode returnCode, bool failureHandledPlatformside)
	{
		List<OnlineAreaEntryCheckCallback> callbacks = new List<OnlineAreaEntryCheckCallback>(m_OnlineAreaEntryCheckCallbacks);
		int count = callbacks.Count;
		m_OnlineAreaEntryCheckCallbacks.Clear();
		for (int i = 0; i < count; i++)
		{
			// Null entries are skipped instead of invoked.
			if (callbacks[i] != null)
			{
				callbacks[i](bAllowedToProgress, returnCode, failureHandledPlatformside);
			}
		}
	}

	public virtual bool OnlineCheck()
	{
		return true;
	}

	public virtual void GetOnlineAccessCode(OnlineAreaEntryResponderCallback callback, bool bShowSystemDialogues)
	{
		// Answers synchronously with OK and passes the dialogue flag back unchanged.
		callback(OnlineAccessErrorCode.OnlineAccessOK, bShowSystemDialogues);
	}

	public virtual void OnlineAreaEntryCheckRequest(bool isLeaderboard, OnlineAreaEntryCheckCallback callback, bool isModal = true, bool bShowSystemErrors = true)
	{
		if (callback!=null)
		{
			// Answers synchronously; false as the last argument means the platform handled no
			// failure.
			callback(true, OnlineAccessErrorCode.OnlineAccessOK, false);
		}
	}

	protected virtual void OnlineAreaEntryCheckResponse(OnlineAccessErrorCode error, bool bShowSystemDialogues)
	{
	}

	public virtual void OnNetworkStatusChanged(PlatformNetworkStatus status)
	{
	}

	protected bool AddNewOnlineAreaEntryCheckCallback(OnlineAreaEntryCheckCallback newCallback)
	{
		m_OnlineAreaEntryCheckCallbacks.Add(newCallback);
		// True only for the first pending callback, which tells the caller to start a check. For
		// example, adding to an empty list gives a count of 1 and returns true, while a second add
		// returns false.
		return m_OnlineAreaEntryCheckCallbacks.Count == 1;
	}

	public virtual void InjectADisconnectEvent()
	{
	}

    public void Cleanup()
    {
    }
}
