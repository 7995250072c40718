/*
 * Wraps the VideoPlayer on the same object. Prepare records the current parent before the caller
 * reparents it, then hooks the caller's handlers and starts preparing. The getters hand back the
 * player and that parent.
 */
using UnityEngine;

public class StandaloneVideoPreparer : MonoBehaviour
{
	private UnityEngine.Video.VideoPlayer m_VideoPlayer;
	private Transform m_initialParent;

	public void Prepare(UnityEngine.Video.VideoPlayer.EventHandler preparedCallback, UnityEngine.Video.VideoPlayer.ErrorEventHandler errorCallback)
	{
		m_initialParent = transform.parent;
		m_VideoPlayer = GetComponent<UnityEngine.Video.VideoPlayer>();

		m_VideoPlayer.prepareCompleted += preparedCallback;
		m_VideoPlayer.errorReceived += errorCallback;

		m_VideoPlayer.Prepare();
	}

	public Transform GetInitialParent()
	{
		return m_initialParent;
	}

	public UnityEngine.Video.VideoPlayer GetVideoPlayer()
	{
		return m_VideoPlayer;
	}
}
