/*
 * Plays an intro clip and then a loop clip after a 0.6 delay; StopMusic fades both toward silence
 * together.
 */
using UnityEngine;

public class MainMenuMusicController : MonoBehaviour
{
	public AudioSource introSource;

	public AudioSource loopSource;

	public float volume = 0.6f;

	public bool status = true;

	private void Start()
	{
		introSource.PlayDelayed(0.6f);
		// Scheduled to begin as the intro ends, so the loop follows with no gap.
		loopSource.PlayDelayed(0.6f + introSource.clip.length);
		introSource.volume = volume;
		loopSource.volume = volume;
	}

	private void Update()
	{
		float target = (status ? volume : 0f);
		introSource.volume = Mathf.MoveTowards(introSource.volume, target, CachedData.deltaTime * 2f);
		// At a rate of 2, the fade from 0.6 to 0 lasts 0.3.
		loopSource.volume = Mathf.MoveTowards(loopSource.volume, target, CachedData.deltaTime * 2f);
	}

	public void StopMusic()
	{
		status = false;
	}
}
