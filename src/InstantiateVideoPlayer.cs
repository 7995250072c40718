using UnityEngine;

/// <summary>
/// Makes a copy of its video-player prefab under itself.
/// </summary>
public class InstantiateVideoPlayer : MonoBehaviour
{
    public GameObject videoPlayerPrefab;

    public void Instantiate()
    {
        Instantiate(videoPlayerPrefab, transform);
    }
}
