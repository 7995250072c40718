/*
 * Creates each configured video player and, where the platform supports video, prepares them all
 * behind the loading UI. Each player's preparer is moved under this object, and preparation starts
 * with callbacks into this class. OnVideoPrepared counts each finished player and returns its
 * preparer to its first parent, or destroys it if that parent was null. Update keeps the loading
 * UI shown until the count reaches the number of preparers, then hides it and disables itself.
 */
using UnityEngine;

public class StandaloneVideoInstantiator : MonoBehaviour
{
	[SerializeField] private InstantiateVideoPlayer[] m_InstantiateVideoPlayers;

	private T17UIManager m_uiManager;
	private StandaloneVideoPreparer[] m_VideoPreparers;
	private int m_numPreparers, m_numPrepared;
	private bool m_bFinish;

	internal void Awake()
	{
		for (int index = 0; index != m_InstantiateVideoPlayers.Length; ++index)
		{
			m_InstantiateVideoPlayers[index].Instantiate();
		}

		if (AbstractPlatform.GetInstance().AreVideosSupported())
		{
			m_uiManager = T17UIManager.GetInstance();
			m_numPreparers = m_InstantiateVideoPlayers.Length;
			m_VideoPreparers = new StandaloneVideoPreparer[m_numPreparers];

			for (int index = 0; index != m_numPreparers; ++index)
			{
				m_VideoPreparers[index] = m_InstantiateVideoPlayers[index].GetComponentInChildren<StandaloneVideoPreparer>(true);

				m_VideoPreparers[index].Prepare(OnVideoPrepared, OnVideoError);
				m_VideoPreparers[index].transform.SetParent(transform, false);
			}

			m_uiManager.ShowLoadingUI();
		}
		else
		{
			// Disabling stops Update from running, so the loading UI is never shown when videos
			// are unsupported.
			enabled = false;
		}
	}

	internal void Update()
	{
		if (m_bFinish)
		{
			m_uiManager.HideLoadingUI();
			enabled = false;
		}
		else
		{
			m_uiManager.ShowLoadingUI();
		}

		// The flag is only set here, so the loading UI is hidden on the following frame.
		if (m_numPrepared == m_numPreparers)
		{
			m_bFinish = true;
		}
	}

	internal void OnDestroy()
	{
		// When videos are unsupported, m_numPreparers stays zero, so this loop is skipped.
		for (int index = 0; index != m_numPreparers; ++index)
		{
			m_VideoPreparers[index].GetVideoPlayer().errorReceived -= OnVideoError;
		}
	}

	private void OnVideoError(UnityEngine.Video.VideoPlayer player, string message)
	{
		// An error before preparation finishes counts as prepared, so one failed video cannot keep
		// the loading UI up forever.
		if (!player.isPrepared)
		{
			OnVideoPrepared(player);
		}
	}

	private void OnVideoPrepared(UnityEngine.Video.VideoPlayer player)
	{
		player.prepareCompleted -= OnVideoPrepared;
		++m_numPrepared;

		for (int index = 0; index != m_numPreparers; ++index)
		{
			if (m_VideoPreparers[index].GetVideoPlayer() == player)
			{
				Transform originalParent = m_VideoPreparers[index].GetInitialParent();

				if (originalParent == null)
				{
					// A null parent means the preparer had no parent when Prepare ran.
					Object.Destroy(m_VideoPreparers[index].gameObject);
				}
				else
				{
					m_VideoPreparers[index].transform.SetParent(originalParent, false);
				}

				return;
			}
		}
	}
}
