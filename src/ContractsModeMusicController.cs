/*
 * Loops one track whose volume eases toward volume while status is true and toward zero otherwise,
 * so it starts silent and fades in; FadeOut turns status off and sets a slower fade rate.
 */
using UnityEngine;

public class ContractsModeMusicController : MonoBehaviour
{
	public bool status = true;

	public float volume = 0.9f;

	public float fadeSpeed = 3f;

	public AudioSource loopSource;

	private void Start()
	{
		loopSource.volume = 0f;
		loopSource.Play();
	}

	private void Update()
	{
		float target = (status ? volume : 0f);
		loopSource.volume = Mathf.MoveTowards(loopSource.volume, target, CachedData.deltaTime * fadeSpeed);
	}

	public void FadeOut()
	{
		status = false;
		fadeSpeed = 2f;
	}
}
